internal delegate void _JniMarshal_PPJ_V(nint jnienv, nint klass, long p0);
internal delegate bool _JniMarshal_PPJ_Z(nint jnienv, nint klass, long p0);
/// <summary>
/// Letters map to parameters by position: here L is p0 as an nint and F is p1 as a float. A Java
/// method taking the same types in the other order would need a different delegate.
/// </summary>
internal delegate void _JniMarshal_PPLF_V(nint jnienv, nint klass, nint p0, float p1);
internal delegate void _JniMarshal_PPLIIIF_V(nint jnienv, nint klass, nint p0, int p1, int p2, int p3, float p4);
internal delegate void _JniMarshal_PPLIILI_V(nint jnienv, nint klass, nint p0, int p1, int p2, nint p3, int p4);
internal delegate void _JniMarshal_PPLIIL_V(nint jnienv, nint klass, nint p0, int p1, int p2, nint p3);
/// <summary>
/// Shape for a Java method taking (byte[], int, int, boolean) and returning boolean, which is the
/// JNI signature ([BIIZ)Z of the four-argument PeekFully and ReadFully. The byte array arrives in
/// p0 only as a reference handle, not as managed bytes.
/// </summary>
internal delegate bool _JniMarshal_PPLIIZ_Z(nint jnienv, nint klass, nint p0, int p1, int p2, bool p3);
/// <summary>
/// Matches ([BII)I, the signature of Peek and Read: one array reference and two ints in, an int
/// out.
/// </summary>
internal delegate int _JniMarshal_PPLII_I(nint jnienv, nint klass, nint p0, int p1, int p2);
/// <summary>
/// The void counterpart of the delegate above, matching ([BII)V of the three-argument PeekFully and
/// ReadFully.
/// </summary>
internal delegate void _JniMarshal_PPLII_V(nint jnienv, nint klass, nint p0, int p1, int p2);
internal delegate bool _JniMarshal_PPLII_Z(nint jnienv, nint klass, nint p0, int p1, int p2);
internal delegate void _JniMarshal_PPLIJJ_V(nint jnienv, nint klass, nint p0, int p1, long p2, long p3);
internal delegate void _JniMarshal_PPLIJ_V(nint jnienv, nint klass, nint p0, int p1, long p2);
internal delegate void _JniMarshal_PPLILJ_V(nint jnienv, nint klass, nint p0, int p1, nint p2, long p3);
internal delegate nint _JniMarshal_PPLIL_L(nint jnienv, nint klass, nint p0, int p1, nint p2);
internal delegate void _JniMarshal_PPLIL_V(nint jnienv, nint klass, nint p0, int p1, nint p2);
internal delegate int _JniMarshal_PPLIZ_I(nint jnienv, nint klass, nint p0, int p1, bool p2);
internal delegate nint _JniMarshal_PPLIZ_L(nint jnienv, nint klass, nint p0, int p1, bool p2);
internal delegate bool _JniMarshal_PPLIZ_Z(nint jnienv, nint klass, nint p0, int p1, bool p2);
internal delegate int _JniMarshal_PPLI_I(nint jnienv, nint klass, nint p0, int p1);
internal delegate void _JniMarshal_PPLI_V(nint jnienv, nint klass, nint p0, int p1);
internal delegate bool _JniMarshal_PPLI_Z(nint jnienv, nint klass, nint p0, int p1);
internal delegate void _JniMarshal_PPLJJL_V(nint jnienv, nint klass, nint p0, long p1, long p2, nint p3);
internal delegate long _JniMarshal_PPLJJ_J(nint jnienv, nint klass, nint p0, long p1, long p2);
internal delegate nint _JniMarshal_PPLJJ_L(nint jnienv, nint klass, nint p0, long p1, long p2);
internal delegate void _JniMarshal_PPLJJ_V(nint jnienv, nint klass, nint p0, long p1, long p2);
internal delegate bool _JniMarshal_PPLJJ_Z(nint jnienv, nint klass, nint p0, long p1, long p2);
internal delegate void _JniMarshal_PPLJL_V(nint jnienv, nint klass, nint p0, long p1, nint p2);
internal delegate long _JniMarshal_PPLJ_J(nint jnienv, nint klass, nint p0, long p1);
internal delegate nint _JniMarshal_PPLJ_L(nint jnienv, nint klass, nint p0, long p1);
internal delegate void _JniMarshal_PPLJ_V(nint jnienv, nint klass, nint p0, long p1);
internal delegate bool _JniMarshal_PPLJ_Z(nint jnienv, nint klass, nint p0, long p1);
internal delegate nint _JniMarshal_PPLLIF_L(nint jnienv, nint klass, nint p0, nint p1, int p2, float p3);
internal delegate void _JniMarshal_PPLLIIL_V(nint jnienv, nint klass, nint p0, nint p1, int p2, int p3, nint p4);
internal delegate nint _JniMarshal_PPLLIL_L(nint jnienv, nint klass, nint p0, nint p1, int p2, nint p3);
internal delegate void _JniMarshal_PPLLIL_V(nint jnienv, nint klass, nint p0, nint p1, int p2, nint p3);
internal delegate void _JniMarshal_PPLLI_V(nint jnienv, nint klass, nint p0, nint p1, int p2);
internal delegate void _JniMarshal_PPLLJJ_V(nint jnienv, nint klass, nint p0, nint p1, long p2, long p3);
internal delegate nint _JniMarshal_PPLLJ_L(nint jnienv, nint klass, nint p0, nint p1, long p2);
internal delegate void _JniMarshal_PPLLJ_V(nint jnienv, nint klass, nint p0, nint p1, long p2);
internal delegate nint _JniMarshal_PPLLLFZI_L(nint jnienv, nint klass, nint p0, nint p1, nint p2, float p3, bool p4, int p5);
internal delegate nint _JniMarshal_PPLLLF_L(nint jnienv, nint klass, nint p0, nint p1, nint p2, float p3);
internal delegate void _JniMarshal_PPLLLIL_V(nint jnienv, nint klass, nint p0, nint p1, nint p2, int p3, nint p4);
internal delegate nint _JniMarshal_PPLLLI_L(nint jnienv, nint klass, nint p0, nint p1, nint p2, int p3);
internal delegate long _JniMarshal_PPLLLLJ_J(nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3, long p4);
internal delegate nint _JniMarshal_PPLLLLL_L(nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3, nint p4);
internal delegate void _JniMarshal_PPLLLLZ_V(nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3, bool p4);
internal delegate nint _JniMarshal_PPLLLL_L(nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3);
internal delegate void _JniMarshal_PPLLLZ_V(nint jnienv, nint klass, nint p0, nint p1, nint p2, bool p3);
internal delegate int _JniMarshal_PPLLL_I(nint jnienv, nint klass, nint p0, nint p1, nint p2);
internal delegate nint _JniMarshal_PPLLL_L(nint jnienv, nint klass, nint p0, nint p1, nint p2);
internal delegate void _JniMarshal_PPLLL_V(nint jnienv, nint klass, nint p0, nint p1, nint p2);
internal delegate bool _JniMarshal_PPLLL_Z(nint jnienv, nint klass, nint p0, nint p1, nint p2);
internal delegate void _JniMarshal_PPLLZI_V(nint jnienv, nint klass, nint p0, nint p1, bool p2, int p3);
internal delegate nint _JniMarshal_PPLLZZ_L(nint jnienv, nint klass, nint p0, nint p1, bool p2, bool p3);
internal delegate int _JniMarshal_PPLLZ_I(nint jnienv, nint klass, nint p0, nint p1, bool p2);
internal delegate nint _JniMarshal_PPLLZ_L(nint jnienv, nint klass, nint p0, nint p1, bool p2);
internal delegate void _JniMarshal_PPLLZ_V(nint jnienv, nint klass, nint p0, nint p1, bool p2);
internal delegate int _JniMarshal_PPLL_I(nint jnienv, nint klass, nint p0, nint p1);
internal delegate long _JniMarshal_PPLL_J(nint jnienv, nint klass, nint p0, nint p1);
/// <summary>
/// Two references in and one reference out fits the DRM ExecuteKeyRequest and
/// ExecuteProvisionRequest, which take a UUID and a request object. Their returned byte[] also
/// crosses only as a reference.
/// </summary>
internal delegate nint _JniMarshal_PPLL_L(nint jnienv, nint klass, nint p0, nint p1);
internal delegate void _JniMarshal_PPLL_V(nint jnienv, nint klass, nint p0, nint p1);
internal delegate bool _JniMarshal_PPLL_Z(nint jnienv, nint klass, nint p0, nint p1);
internal delegate void _JniMarshal_PPLZI_V(nint jnienv, nint klass, nint p0, bool p1, int p2);
internal delegate bool _JniMarshal_PPLZLL_Z(nint jnienv, nint klass, nint p0, bool p1, nint p2, nint p3);
internal delegate void _JniMarshal_PPLZZ_V(nint jnienv, nint klass, nint p0, bool p1, bool p2);
internal delegate long _JniMarshal_PPLZ_J(nint jnienv, nint klass, nint p0, bool p1);
internal delegate void _JniMarshal_PPLZ_V(nint jnienv, nint klass, nint p0, bool p1);
internal delegate int _JniMarshal_PPL_I(nint jnienv, nint klass, nint p0);
internal delegate long _JniMarshal_PPL_J(nint jnienv, nint klass, nint p0);
/// <summary>
/// One reference in and one reference out: the shape of the CAS ExecuteKeyRequest and
/// ExecuteProvisionRequest, whose JNI signatures take a request object and return [B.
/// </summary>
internal delegate nint _JniMarshal_PPL_L(nint jnienv, nint klass, nint p0);
/// <summary>
/// Fits (Ljava/lang/Object;)V of QueueInputBuffer; the erased generic input buffer crosses as a
/// plain object reference.
/// </summary>
internal delegate void _JniMarshal_PPL_V(nint jnienv, nint klass, nint p0);
/// <summary>
/// Fits (Ljava/lang/String;)Z of RequiresSecureDecoderComponent. The string arrives as a reference
/// handle, not as a managed string.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z(nint jnienv, nint klass, nint p0);
internal delegate void _JniMarshal_PPZJ_V(nint jnienv, nint klass, bool p0, long p1);
internal delegate int _JniMarshal_PPZ_I(nint jnienv, nint klass, bool p0);
internal delegate long _JniMarshal_PPZ_J(nint jnienv, nint klass, bool p0);
internal delegate nint _JniMarshal_PPZ_L(nint jnienv, nint klass, bool p0);
internal delegate void _JniMarshal_PPZ_V(nint jnienv, nint klass, bool p0);
internal delegate bool _JniMarshal_PPZ_Z(nint jnienv, nint klass, bool p0);
/// <summary>
/// The delegates from here on take no Java arguments, only the two fixed pointers, so they fit
/// getters and no-argument actions.
/// </summary>
internal delegate float _JniMarshal_PP_F(nint jnienv, nint klass);
internal delegate int _JniMarshal_PP_I(nint jnienv, nint klass);
/// <summary>
/// Fits ()J, the signature of getLength, getPeekPosition and getPosition.
/// </summary>
internal delegate long _JniMarshal_PP_J(nint jnienv, nint klass);
/// <summary>
/// Fits no-argument methods that return a reference, such as getName, getDataSource,
/// getReadableDatabase and DequeueInputBuffer.
/// </summary>
internal delegate nint _JniMarshal_PP_L(nint jnienv, nint klass);
/// <summary>
/// Fits ()V, the signature of Flush, Release and ResetPeekPosition.
/// </summary>
internal delegate void _JniMarshal_PP_V(nint jnienv, nint klass);
internal delegate bool _JniMarshal_PP_Z(nint jnienv, nint klass);
