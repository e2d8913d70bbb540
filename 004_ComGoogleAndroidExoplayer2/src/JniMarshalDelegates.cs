internal delegate bool _JniMarshal_PPLIFJ_Z(nint jnienv, nint klass, nint p0, int p1, float p2, long p3);
internal delegate bool _JniMarshal_PPLIJJZ_Z(nint jnienv, nint klass, nint p0, int p1, long p2, long p3, bool p4);
/// <summary>
/// Here the trailing L means the returned object comes back as an nint handle.
/// </summary>
internal delegate nint _JniMarshal_PPLJJLL_L(nint jnienv, nint klass, nint p0, long p1, long p2, nint p3, nint p4);
internal delegate void _JniMarshal_PPLJJZL_V(nint jnienv, nint klass, nint p0, long p1, long p2, bool p3, nint p4);
internal delegate nint _JniMarshal_PPLLILZ_L(nint jnienv, nint klass, nint p0, nint p1, int p2, nint p3, bool p4);
internal delegate void _JniMarshal_PPLLLJZJ_V(nint jnienv, nint klass, nint p0, nint p1, nint p2, long p3, bool p4, long p5);
internal delegate int _JniMarshal_PPLLZZJ_I(nint jnienv, nint klass, nint p0, nint p1, bool p2, bool p3, long p4);
