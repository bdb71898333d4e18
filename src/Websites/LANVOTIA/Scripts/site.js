// The helpers of the product's client script that the pages' own scripts call on this site.
var Layout = {
    Loading: function (show) {
        $('#layout-loading').toggleClass('hide', !show);
    },
    // status: 1 success, 0 error
    ShowMainStatusMsg: function (status, message) {
        $('#main-status-msg').attr('class', status == 1 ? 'alert alert-success' : 'alert alert-danger').text(message);
    },
    CloseModelDialog: function () {
        $('#layout-modal').modal('hide');
    }
};

var Alert = {
    Error: function (message, onClose) {
        Swal.fire({ icon: 'error', text: message }).then(function () {
            if (onClose) onClose();
        });
    }
};

var Common = {
    MakeUrl: function (path) {
        return '/' + path;
    }
};

var Invoice = {
    ItemDetails: function (sender, userId, invoiceItemId) {
        Layout.Loading(true);
        $('#layout-modal .modal-body').load(Common.MakeUrl('Invoice/GetInvoiceItemDetails?userId=' + userId + '&invoiceItemId=' + invoiceItemId), function () {
            Layout.Loading(false);
            $('#layout-modal').modal('show');
        });
    }
};

// The pages' popovers hold forms of their own (password, photo), which Bootstrap's sanitizer would strip.
$.fn.popover.Constructor.DEFAULTS.sanitize = false;

$.fn.Disable = function () {
    return this.prop('disabled', true);
};
