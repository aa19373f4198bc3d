// Stand-in for the host runtime: namespaces that the screen class imports and uses nothing from.
// A namespace exists in an assembly only through a type, so each holds one empty internal class.
namespace Graphics.Highchart { internal class Marker { } }
namespace Graphics.KendoUI { internal class Marker { } }
namespace Graphics.Resource { internal class Marker { } }
namespace Graphics.SVGUnit.Attributes { internal class Marker { } }
namespace Kernel.AppClient { internal class Marker { } }
namespace Kernel.Logic.Logs { internal class Marker { } }
namespace Kernel.Logic.ScanPolicies { internal class Marker { } }
namespace Kernel.Tag.Exceptions { internal class Marker { } }
namespace Kernel.Tag.TagParsingExceptions { internal class Marker { } }
namespace Kernel.Tag.Types.EUInfos { internal class Marker { } }
namespace Kernel.Tag.Types.Hysts { internal class Marker { } }
namespace Kernel.Tag.Types.ScaleInfos { internal class Marker { } }
namespace Kernel.Tag.Types.ScalePts { internal class Marker { } }
