// Plain JavaScript for the pages (no CDN is reachable): JSON calls, the ticket limit and the confirm dialogs.
function getJson(url, done) {
    fetch(url, { credentials: 'same-origin' }).then(function (r) { return r.json(); }).then(done);
}

function query(form) {
    return new URLSearchParams(new FormData(form)).toString();
}

var maxTickets = 5;

function checkLimit(id) {
    if (ticketCount >= maxTickets)
        alert('You already hold ' + ticketCount + ' tickets, the most one user may book.');
    else
        self.location = '/Home/PickClass/' + id;
    return false;
}

function ConfirmBlock(id) {
    if (confirm('Block user ' + id + '?'))
        self.location = '/Admin/BlockUser/' + id;
    return false;
}

function ConfirmFunction(id) {
    if (confirm('Delete user ' + id + '?'))
        self.location = '/Admin/DeleteUser/' + id;
    return false;
}
