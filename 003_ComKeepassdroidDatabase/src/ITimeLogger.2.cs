/*
 * Exposes a Java interface to C# that records when an object was created, modified, accessed,
 * moved and when it expires, plus a usage count. Each Register attribute pairs a C# member with a
 * Java method name and JNI signature. Its third string names a handler on ITimeLoggerInvoker in
 * the KP2AKdbLibraryBinding assembly, which the runtime uses to pass calls between Java and C#.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace Com.Keepassdroid.Database
{
    /// <summary>
    /// Simple interface which logs modification times and usage counting
    /// </summary>
    [Register("com/keepassdroid/database/ITimeLogger", "", "Com.Keepassdroid.Database.ITimeLoggerInvoker")]
    public interface ITimeLogger : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Each accessor is registered on its own, so a getter maps to a Java method with signature
        /// "()Ljava/util/Date;" (returns a java.util.Date) and a setter to "(Ljava/util/Date;)V"
        /// (takes one, returns nothing).
        /// </summary>
        Date CreationTime { [Register("getCreationTime", "()Ljava/util/Date;", "GetGetCreationTimeHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] get; [Register("setCreationTime", "(Ljava/util/Date;)V", "GetSetCreationTime_Ljava_util_Date_Handler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] set; }
        Date ExpiryTime { [Register("getExpiryTime", "()Ljava/util/Date;", "GetGetExpiryTimeHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] get; [Register("setExpiryTime", "(Ljava/util/Date;)V", "GetSetExpiryTime_Ljava_util_Date_Handler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] set; }
        Date LastAccessTime { [Register("getLastAccessTime", "()Ljava/util/Date;", "GetGetLastAccessTimeHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] get; [Register("setLastAccessTime", "(Ljava/util/Date;)V", "GetSetLastAccessTime_Ljava_util_Date_Handler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] set; }
        Date LastModificationTime { [Register("getLastModificationTime", "()Ljava/util/Date;", "GetGetLastModificationTimeHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] get; [Register("setLastModificationTime", "(Ljava/util/Date;)V", "GetSetLastModificationTime_Ljava_util_Date_Handler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] set; }
        Date LocationChanged { [Register("getLocationChanged", "()Ljava/util/Date;", "GetGetLocationChangedHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] get; [Register("setLocationChanged", "(Ljava/util/Date;)V", "GetSetLocationChanged_Ljava_util_Date_Handler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] set; }
        /// <summary>
        /// The JNI type J is Java's 64-bit long, which matches the C# long here.
        /// </summary>
        long UsageCount { [Register("getUsageCount", "()J", "GetGetUsageCountHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] get; [Register("setUsageCount", "(J)V", "GetSetUsageCount_JHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")] set; }

        /// <summary>
        /// Z is the JNI boolean type, so this Java method takes no arguments and returns a boolean.
        /// </summary>
        [Register("expires", "()Z", "GetExpiresHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
        bool Expires();

        /// <summary>
        /// Writes the flag that Expires reads back, separately from the ExpiryTime date.
        /// </summary>
        [Register("setExpires", "(Z)V", "GetSetExpires_ZHandler:Com.Keepassdroid.Database.ITimeLoggerInvoker, KP2AKdbLibraryBinding")]
        void SetExpires(bool p0);

    }
}
