// 読み込み (using) だけされていて、型を持たない名前空間
// (元の管理コンソールの各部品の名前空間。PropEditorNX が使う型はこの中にない)

namespace AcSettingCtrl { }
namespace dbAccess { }
namespace DBModel { }
namespace PropEditorNV { }

namespace Lorvolin.Bus.AdminConsole.WindowCommon { }
namespace Lorvolin.Bus.AdminConsole.Utility { }
namespace Lorvolin.Bus.AdminConsole.PropEditorPX { }
namespace Lorvolin.Bus.AdminConsole.PropEditorBase { }
namespace Lorvolin.Bus.AdminConsole.DefinePropData { }
namespace Lorvolin.Bus.AdminConsole.DefineData { }
namespace Lorvolin.Bus.AdminConsole.Define { }
namespace Lorvolin.Bus.AdminConsole.DatabaseAccessor { }
namespace Lorvolin.Bus.AdminConsole.DataBase { }
namespace Lorvolin.Bus.AdminConsole.ACCommon { }
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemSetting { }
namespace Lorvolin.Bus.AdminConsole.AcCommon.AccessKey { }
namespace Lorvolin.Bus.JXInterface.Definitions.DataClasses { }
