// Stand-in for the cloud SDK's reply to a user-info call (networking.UserInfoResponse); the JSON
// reader fills its fields from the members of the same names.
package com.pcloud.sdk.internal.networking;

public class UserInfoResponse extends ApiResponse {
    private long userId;
    private String email;
    private boolean emailVerified;
    private long quota;
    private long usedQuota;

    public UserInfoResponse() {}

    public long getUserId() { return userId; }

    public String getEmail() { return email; }

    public boolean isEmailVerified() { return emailVerified; }

    public long getTotalQuota() { return quota; }

    public long getUsedQuota() { return usedQuota; }
}
