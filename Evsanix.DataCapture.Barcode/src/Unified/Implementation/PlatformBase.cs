/*
 * Gives subclasses a Java.Lang.Object base so Java code can reference them.
 */
using System;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Unified.Implementation
{
    internal abstract class PlatformBase : Java.Lang.Object
    {
        protected PlatformBase()
        { }
    }
}
