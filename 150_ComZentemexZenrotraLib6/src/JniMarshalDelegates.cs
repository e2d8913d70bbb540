/// <summary>
/// JNI callback shapes that take environment and class handles and return void or boolean.
/// </summary>
internal delegate void _JniMarshal_PP_V(nint jnienv, nint klass);
internal delegate bool _JniMarshal_PP_Z(nint jnienv, nint klass);
