// Stand-in for the bound library's exceptions.
package com.belvitia.api.exceptions;

import com.belvitia.api.models.PaymentMethodNonce;

class BraintreeException extends Exception {
	BraintreeException (String message) { super (message); }
}

class PaymentMethodNotAvailableException extends BraintreeException {
	PaymentMethodNotAvailableException (String message) { super (message); }
}

class VisaCheckoutNotAvailableException extends BraintreeException {
	VisaCheckoutNotAvailableException (String message) { super (message); }
}

class PaymentMethodDeleteException extends Exception {
	private final PaymentMethodNonce paymentMethodNonce;

	PaymentMethodDeleteException (PaymentMethodNonce paymentMethodNonce, Exception exception) {
		super (exception);
		this.paymentMethodNonce = paymentMethodNonce;
	}

	public PaymentMethodNonce getPaymentMethodNonce () { return paymentMethodNonce; }
}
