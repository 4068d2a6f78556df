// Stand-in for the bound library's model.
package com.belvitia.api.models;

public class PaymentMethodNonce {}
