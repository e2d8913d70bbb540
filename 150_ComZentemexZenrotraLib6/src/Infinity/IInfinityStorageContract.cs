/*
 * Binds a Java interface for storing and reading four values: a context string, a device UUID, a
 * session id, and a last-active time held as a Java long. Each value has a read-only property
 * mapped to a Java get method and a matching save method.
 */
namespace Com.Zentemex.Zenrotra.Lib6.Infinity;

/// <summary>
/// The third Register argument names the invoker type that wraps a Java object implementing this
/// interface when that object is handed to .NET code.
/// </summary>
[Android.Runtime.Register("com/zentemex/zenrotra/lib6/infinity/InfinityStorageContract", "", "Com.Zentemex.Zenrotra.Lib6.Infinity.IInfinityStorageContractInvoker")]
public interface IInfinityStorageContract : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
{
    string Context
    {
        [Android.Runtime.Register("getContext", "()Ljava/lang/String;", "GetGetContextHandler:Com.Zentemex.Zenrotra.Lib6.Infinity.IInfinityStorageContractInvoker, ZenroTra.Bindings")]
        get;
    }

    string DeviceUUID
    {
        [Android.Runtime.Register("getDeviceUUID", "()Ljava/lang/String;", "GetGetDeviceUUIDHandler:Com.Zentemex.Zenrotra.Lib6.Infinity.IInfinityStorageContractInvoker, ZenroTra.Bindings")]
        get;
    }

    long LastActive
    {
        // The JNI return code J is a 64-bit Java long, which matches the C# long.
        [Android.Runtime.Register("getLastActive", "()J", "GetGetLastActiveHandler:Com.Zentemex.Zenrotra.Lib6.Infinity.IInfinityStorageContractInvoker, ZenroTra.Bindings")]
        get;
    }

    string SessionId
    {
        [Android.Runtime.Register("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler:Com.Zentemex.Zenrotra.Lib6.Infinity.IInfinityStorageContractInvoker, ZenroTra.Bindings")]
        get;
    }

    [Android.Runtime.Register("saveContext", "(Ljava/lang/String;)V", "GetSaveContext_Ljava_lang_String_Handler:Com.Zentemex.Zenrotra.Lib6.Infinity.IInfinityStorageContractInvoker, ZenroTra.Bindings")]
    void SaveContext(string context);

    [Android.Runtime.Register("saveDeviceUUID", "(Ljava/lang/String;)V", "GetSaveDeviceUUID_Ljava_lang_String_Handler:Com.Zentemex.Zenrotra.Lib6.Infinity.IInfinityStorageContractInvoker, ZenroTra.Bindings")]
    void SaveDeviceUUID(string deviceUUID);

    /// <summary>
    /// This method takes no argument, so the implementing object decides what value is stored; the
    /// caller does not pass one.
    /// </summary>
    [Android.Runtime.Register("saveLastActive", "()V", "GetSaveLastActiveHandler:Com.Zentemex.Zenrotra.Lib6.Infinity.IInfinityStorageContractInvoker, ZenroTra.Bindings")]
    void SaveLastActive();

    [Android.Runtime.Register("saveSessionId", "(Ljava/lang/String;)V", "GetSaveSessionId_Ljava_lang_String_Handler:Com.Zentemex.Zenrotra.Lib6.Infinity.IInfinityStorageContractInvoker, ZenroTra.Bindings")]
    void SaveSessionId(string sessionId);
}
