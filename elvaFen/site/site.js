// Client side of the pages: the visitor list sorts by a clicked column (a cell's data-order, else its
// text); the date fields show the format the server reads.
function loadTable() {
    var table = document.getElementById('visitsTable');
    if (!table) return;
    var heads = table.tHead.rows[0].cells;
    for (var i = 0; i < heads.length; i++) {
        heads[i].onclick = (function (col) {
            return function () {
                var body = table.tBodies[0], rows = Array.prototype.slice.call(body.rows);
                var key = function (r) { var c = r.cells[col]; return c ? (c.getAttribute('data-order') || c.textContent.trim()) : ''; };
                var desc = table.getAttribute('data-sort') == col;
                rows.sort(function (a, b) { return (key(a) > key(b) ? 1 : key(a) < key(b) ? -1 : 0) * (desc ? -1 : 1); });
                table.setAttribute('data-sort', desc ? '' : col);
                rows.forEach(function (r) { body.appendChild(r); });
            };
        })(i);
    }
}
function createDatePickers() {
    var inputs = document.querySelectorAll('input.date');
    for (var i = 0; i < inputs.length; i++) inputs[i].placeholder = inputs[i].getAttribute('data-format') || 'yyyy/mm/dd';
}
