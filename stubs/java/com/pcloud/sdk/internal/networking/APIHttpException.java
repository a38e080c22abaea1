// Stand-in for the cloud SDK's error for a failed HTTP exchange with the API (networking.APIHttpException):
// the HTTP status code and its message.
package com.pcloud.sdk.internal.networking;

import java.io.IOException;

public class APIHttpException extends IOException {
    private final int code;

    public APIHttpException(int code, String message) {
        super(message);
        this.code = code;
    }

    public int getCode() { return code; }
}
