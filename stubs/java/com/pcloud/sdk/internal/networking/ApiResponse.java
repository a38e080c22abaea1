// Stand-in for the cloud SDK's base of API replies (networking.ApiResponse): the reply's result
// code (Status.SUCCESS when the call worked) and its error text, filled by the JSON reader.
package com.pcloud.sdk.internal.networking;

public class ApiResponse implements Status {
    protected long result;
    protected String error;
}
