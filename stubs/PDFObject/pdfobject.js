/*
 * Stand-in for PDFObject 1.x (pdfobject.js), which the npm registry does not serve. It holds only the call the staff check's
 * worker page (032, its javascript/pdf.js) makes: new PDFObject({ url: ..., pdfOpenParams: { ... } }).embed(id) shows the PDF
 * at url in the element with that id, as an <object> filling it, the open parameters after '#' in its address.
 */
var PDFObject = function (options) {
    this.url = options.url;
    this.pdfOpenParams = options.pdfOpenParams || {};
};

PDFObject.prototype.embed = function (id) {
    var target = document.getElementById(id);
    if (!target) {
        return false;
    }
    var params = [];
    for (var name in this.pdfOpenParams) {
        if (this.pdfOpenParams.hasOwnProperty(name)) {
            params.push(name + '=' + this.pdfOpenParams[name]);
        }
    }
    var pdf = document.createElement('object');
    pdf.setAttribute('type', 'application/pdf');
    pdf.setAttribute('data', this.url + (params.length > 0 ? '#' + params.join('&') : ''));
    pdf.style.width = '100%';
    pdf.style.height = '100%';
    target.innerHTML = '';
    target.appendChild(pdf);
    return pdf;
};
