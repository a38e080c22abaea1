// Stand-in for the cloud SDK's version holder (com.pcloud.sdk.internal.Version).
package com.pcloud.sdk.internal;

public final class Version {
    public static final String NAME = "1.9.1";
}
