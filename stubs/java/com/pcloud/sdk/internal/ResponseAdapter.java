// Stand-in for the cloud SDK's reader of API replies (com.pcloud.sdk.internal.ResponseAdapter):
// fills a response object from the JSON object that the API sends back.
package com.pcloud.sdk.internal;

import com.pcloud.sdk.internal.networking.ApiResponse;
import java.io.IOException;

public interface ResponseAdapter {
    <T extends ApiResponse> T read(String json, T into) throws IOException;
}
