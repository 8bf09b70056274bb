// Marshalling delegate types this binding needs beyond those in Evsanix.DataCapture.Core.Android (visible to it), normally generated into this file by the binding build.
using System;

delegate IntPtr _JniMarshal_PPLLL_L (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);
delegate void _JniMarshal_PPLLL_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);
delegate void _JniMarshal_PPLLZ_V (IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, bool p4);
delegate void _JniMarshal_PPLZ_V (IntPtr p0, IntPtr p1, IntPtr p2, bool p3);
