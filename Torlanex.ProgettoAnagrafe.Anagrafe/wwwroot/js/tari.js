// Script functions the app calls through IJSRuntime ("TARI.x"), in their plainest working form.
window.TARI = {
    // Tells the portal (the parent window, when the app is framed) about something the app did.
    invokePortalMethod: function (method, parameters) {
        if (window.parent !== window) {
            window.parent.postMessage({ method: method, parameters: parameters }, '*');
        }
    },
    DocumentContentLoaded: function () {
        TARI.invokePortalMethod('DocumentContentLoaded', {});
    },
    nuovoProtocollo: function (oggetto) {
        TARI.invokePortalMethod('nuovoProtocollo', { Oggetto: oggetto });
    },
    getInputValue: function (id) {
        var el = document.getElementById(id);
        return el ? el.value : '';
    },
    getInputValueByName: function (name) {
        var el = document.getElementsByName(name)[0];
        return el ? el.value : '';
    },
    saveCaretPosition: function (name) {
        var el = document.getElementsByName(name)[0];
        return el ? el.selectionStart : 0;
    },
    backToWizardTop: function () {
        window.scrollTo(0, 0);
    },
    // Opens a base64 document (e.g. a PDF) in a new tab.
    openPDF: function (base64, mimeType) {
        var bytes = Uint8Array.from(atob(base64), function (c) { return c.charCodeAt(0); });
        window.open(URL.createObjectURL(new Blob([bytes], { type: mimeType })), '_blank');
    },
    // Saves data (bytes or text) as a file.
    downloadFile: function (mimeType, data, fileName, charset) {
        var blob = new Blob([data], { type: charset ? mimeType + ';' + charset : mimeType });
        var link = document.createElement('a');
        link.href = URL.createObjectURL(blob);
        link.download = fileName;
        link.click();
        URL.revokeObjectURL(link.href);
    }
};
