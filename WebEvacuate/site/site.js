function ShowNotifySuccess(msg) {
    var n = document.getElementById('notify');
    if (!n) { n = document.createElement('div'); n.id = 'notify'; document.body.appendChild(n); }
    n.innerHTML = msg;
    n.style.display = 'block';
    setTimeout(function () { n.style.display = 'none'; }, 4000);
}
