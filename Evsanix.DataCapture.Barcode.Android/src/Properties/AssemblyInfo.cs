using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("NAVIGATER.Tests")]
