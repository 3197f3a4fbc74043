// Stand-in for Crestron's SIMPL+ runtime: not Crestron's code.
// Namespaces that the modules import and from which they use nothing.
namespace Crestron.SimplSharp { }
namespace Crestron.SimplSharpPro { }
namespace SplusLibraryDataTypeMismatchExceptionNamespace { }
namespace SplusLibraryOutOfRangeExceptionNamespace { }
namespace SplusLibraryNullValueExceptionNamespace { }
namespace SplusLibraryCrestronStringCharsetExceptionNamespace { }
