// Namespaces that the schema and screen files name only in `using` lines; none of their types is used.
namespace dk.dalvilix.DBKit { }
namespace dk.dalvilix.Sentinel.WinEditorControls { }
namespace dk.dalvilix.Sentinel.WinEditors { }
namespace dk.dalvilix.Sentinel.Views { }
namespace dk.winformsui.FlexControlsAndNet { }
namespace dk.dalvilix.Lib.Math { }
