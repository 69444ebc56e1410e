package com.brinora.starlib.adapters.donate.util;

/** The outcome of a billing operation: a response code and a message that names it. */
public class IabResult {
    private final int response;
    private final String message;

    public IabResult(int response, String message) {
        this.response = response;
        String desc = IabHelper.getResponseDesc(response);
        this.message = message == null || message.trim().isEmpty() ? desc : message + " (response: " + desc + ")";
    }

    public int getResponse() { return response; }
    public String getMessage() { return message; }
    public boolean isSuccess() { return response == IabHelper.BILLING_RESPONSE_RESULT_OK; }
    public boolean isFailure() { return !isSuccess(); }

    @Override
    public String toString() {
        return "IabResult: " + message;
    }
}
