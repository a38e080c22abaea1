// Stand-in for the cloud SDK's internal marker class (com.pcloud.sdk.internal.Internal): the
// binding calls none of its members, so it holds none.
package com.pcloud.sdk.internal;

public final class Internal {
}
