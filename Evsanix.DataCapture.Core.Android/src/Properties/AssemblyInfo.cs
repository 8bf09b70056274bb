using System.Runtime.CompilerServices;

// PluginInfo and the other Additions internals are shared with the barcode binding and the Forms layers.
[assembly: InternalsVisibleTo("Evsanix.DataCapture.Barcode.Android")]
[assembly: InternalsVisibleTo("Evsanix.DataCapture.Core")]
[assembly: InternalsVisibleTo("Evsanix.DataCapture.Barcode")]
