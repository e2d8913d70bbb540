using System;

// _JniMarshal_PPL_I, _JniMarshal_PPL_L, _JniMarshal_PPL_Z and _JniMarshal_PP_L (same signatures) are built
// from 004_ComGoogleAndroidExoplayer2/src/__NamespaceMapping__.cs: one copy in the one assembly.
delegate double _JniMarshal_PPD_D (IntPtr jnienv, IntPtr klass, double p0);
delegate IntPtr _JniMarshal_PPD_L (IntPtr jnienv, IntPtr klass, double p0);
delegate IntPtr _JniMarshal_PPIL_L (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
delegate IntPtr _JniMarshal_PPLZZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1, bool p2);
delegate IntPtr _JniMarshal_PPLZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
delegate double _JniMarshal_PP_D (IntPtr jnienv, IntPtr klass);
