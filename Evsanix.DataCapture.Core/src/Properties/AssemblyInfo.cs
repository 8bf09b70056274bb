using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Evsanix.DataCapture.Barcode")]
[assembly: InternalsVisibleTo("NAVIGATER.Tests")]
