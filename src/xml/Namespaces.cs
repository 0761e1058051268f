// Namespaces that only `using` lines name; nothing is declared in them.
namespace examples { }
namespace xql { }
namespace Proto { }
namespace ms.net { }
namespace ai { }
namespace ConfigType { }
namespace xml.mapdata { }
namespace xml.cfg.cmd.special { }
namespace xml.cfg.cmd.other { }
namespace xml.cfg.entity { }
namespace ICSharpCode.SharpZipLib.Checksums { }
