// Stand-in for the bound library's model.
package com.belvitia.api.models;

import com.belvitia.api.annotations.Beta;

@Beta
public class ThreeDSecureLookup {}
