using System;

// _JniMarshal_PPI_L, _JniMarshal_PPLIL_V, _JniMarshal_PPLI_V, _JniMarshal_PPLLI_V, _JniMarshal_PPLLLZ_V, _JniMarshal_PPLLL_I, _JniMarshal_PPLLL_V, _JniMarshal_PPLLL_Z, _JniMarshal_PPLLZ_V, _JniMarshal_PPLL_I, _JniMarshal_PPLL_L, _JniMarshal_PPLL_V, _JniMarshal_PPLL_Z, _JniMarshal_PPLZZ_V, _JniMarshal_PPLZ_V, _JniMarshal_PPL_I, _JniMarshal_PPL_L, _JniMarshal_PPL_V, _JniMarshal_PPL_Z, _JniMarshal_PPZ_L, _JniMarshal_PPZ_V, _JniMarshal_PP_I, _JniMarshal_PP_L, _JniMarshal_PP_V, _JniMarshal_PP_Z
// (same signatures) are built from 004_ComGoogleAndroidExoplayer2/src/__NamespaceMapping__.cs and 009_Korlibs/src/__NamespaceMapping__.cs: one copy in the one assembly.
delegate void _JniMarshal_PPLILL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, IntPtr p3);
delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
delegate void _JniMarshal_PPLLLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);
/// <summary>
/// Example: PPLLLLZL_V takes four objects, a bool and one more object, and returns void.
/// </summary>
delegate void _JniMarshal_PPLLLLZL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, bool p4, IntPtr p5);
delegate void _JniMarshal_PPZLLL_V (IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1, IntPtr p2, IntPtr p3);
delegate void _JniMarshal_PPZLL_V (IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1, IntPtr p2);
delegate void _JniMarshal_PPZZ_V (IntPtr jnienv, IntPtr klass, bool p0, bool p1);
