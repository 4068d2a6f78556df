// Stand-in for the bound library's @Beta annotation.
package com.belvitia.api.annotations;

import java.lang.annotation.*;

@Retention (RetentionPolicy.RUNTIME)
public @interface Beta {}
