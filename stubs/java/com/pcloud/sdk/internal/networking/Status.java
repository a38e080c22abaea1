// Stand-in for the cloud SDK's interface of API result codes (networking.Status).
package com.pcloud.sdk.internal.networking;

public interface Status {
    int SUCCESS = 0;
}
