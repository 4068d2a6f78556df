// Stand-in for the bound library's listener and callback interfaces: the methods that the binding's [Register] attributes name.
package com.belvitia.api.interfaces;

import android.content.Intent;
import com.belvitia.api.models.*;
import java.util.List;

interface BraintreeListener {}

interface AmericanExpressListener extends BraintreeListener {
	void onRewardsBalanceFetched (AmericanExpressRewardsBalance rewardsBalance);
}

interface BraintreeCancelListener extends BraintreeListener {
	void onCancel (int requestCode);
}

interface BraintreeErrorListener extends BraintreeListener {
	void onError (Exception error);
}

interface BraintreePaymentResultListener extends BraintreeListener {
	void onBraintreePaymentResult (BraintreePaymentResult result);
}

interface BraintreeResponseListener<T> {
	void onResponse (T response);
}

interface ConfigurationListener extends BraintreeListener {
	void onConfigurationFetched (Configuration configuration);
}

interface PayPalApprovalCallback {
	void onCancel ();
	void onComplete (Intent data);
}

interface PayPalTwoFactorAuthCallback {
	void onLookupFailure (Exception exception);
	void onLookupResult (PaymentMethodNonce paymentMethodNonce);
}

interface PaymentMethodNonceCallback {
	void failure (Exception exception);
	void success (PaymentMethodNonce paymentMethodNonce);
}

interface PaymentMethodNonceCreatedListener extends BraintreeListener {
	void onPaymentMethodNonceCreated (PaymentMethodNonce paymentMethodNonce);
}

interface PaymentMethodNonceDeletedListener extends BraintreeListener {
	void onPaymentMethodNonceDeleted (PaymentMethodNonce paymentMethodNonce);
}

interface PaymentMethodNoncesUpdatedListener extends BraintreeListener {
	void onPaymentMethodNoncesUpdated (List<PaymentMethodNonce> paymentMethodNonces);
}

interface PreferredPaymentMethodsListener extends BraintreeListener {
	void onPreferredPaymentMethodsFetched (PreferredPaymentMethodsResult result);
}

interface QueuedCallback {
	void run ();
	boolean shouldRun ();
}

interface ThreeDSecureLookupListener {
	void onLookupComplete (ThreeDSecureRequest request, ThreeDSecureLookup lookup);
}

interface ThreeDSecurePrepareLookupListener {
	void onPrepareLookupComplete (ThreeDSecureRequest request, String clientData);
}

interface UnionPayListener extends BraintreeListener {
	void onCapabilitiesFetched (UnionPayCapabilities capabilities);
	void onSmsCodeSent (String enrollmentId, boolean smsCodeRequired);
}
