// Stand-in for MetroFramework (MetroColorStyle, Controls.MetroComboBox, Controls.MetroDateTime): standard controls with the members the designer code sets.
using System.Windows.Forms;

namespace MetroFramework {
    public enum MetroColorStyle { Default, Black }
}

namespace MetroFramework.Controls {
    public class MetroComboBox : ComboBox {
        public bool UseSelectable { get; set; }
    }

    public class MetroDateTime : DateTimePicker {
        public MetroColorStyle Style { get; set; }
    }
}
