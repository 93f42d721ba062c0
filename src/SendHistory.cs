/*
 * One static, shared, mutable map from string keys to DateTime values.
 */
using System;
using System.Collections.Generic;

public static class SendHistory
{
    public static Dictionary<string, System.DateTime> LastSendTimes = new Dictionary<string, System.DateTime>();
}
