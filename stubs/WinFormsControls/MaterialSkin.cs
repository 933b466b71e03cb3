// Stand-in for MaterialSkin (MouseState, Controls.MaterialFlatButton/MaterialRaisedButton/MaterialSingleLineTextField/MaterialCheckBox): standard controls with the members the code sets.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin {
    public enum MouseState { HOVER, DOWN, OUT }
}

namespace MaterialSkin.Controls {
    public class MaterialFlatButton : Button {
        public int Depth { get; set; }
        public Image Icon { get; set; }
        public MouseState MouseState { get; set; }
        public bool Primary { get; set; }
    }

    public class MaterialRaisedButton : MaterialFlatButton {
    }

    public class MaterialSingleLineTextField : TextBox {
        public int Depth { get; set; }
        /// <summary>
        /// Hint is only stored here, while MaterialSkin shows it in the empty field.
        /// </summary>
        public string Hint { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialCheckBox : CheckBox {
    }
}
