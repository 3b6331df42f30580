/* Client script of a popup rendered as HTML (PopupControl.RenderHtml). NSS35.Tabs({t: header ids, p: page ids})
   shows the page whose header was clicked and hides the others. */
var NSS35 = NSS35 || {};
NSS35.Tabs = function (o) {
    var self = this;
    this.t = o.t;
    this.p = o.p;
    this.select = function (i) {
        for (var j = 0; j < self.p.length; j++) {
            var page = document.getElementById(self.p[j]);
            var tab = document.getElementById(self.t[j]);
            if (page) page.style.visibility = (i == j) ? "visible" : "hidden";
            if (tab) tab.className = tab.className.replace(/_TAB(_SEL)?\b/, (i == j) ? "_TAB_SEL" : "_TAB");
        }
    };
    for (var i = 0; i < this.t.length; i++) {
        (function (i) {
            var tab = document.getElementById(self.t[i]);
            if (tab) tab.onclick = function () { self.select(i); };
        })(i);
    }
};
