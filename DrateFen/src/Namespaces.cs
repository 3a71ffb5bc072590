// Namespaces that files name in using lines but take nothing from.
// DrateFen.Printing and DrateFen.DataSet are not declared: inside namespace DrateFen they would
// hide the form Printing and System.Data.DataSet.
namespace DrateFen.Utils.EMR { }
namespace DrateFen.Utils.EPCS { }
namespace DrateFen.Professional { }
namespace DrateFen.Reports { }
namespace DrateFen.Modal { }
namespace DrateFen.Master { }
namespace DrateFen.MSHP.BLL { }
namespace DrateFen.BLL.POSSetup { }
namespace DrateFen.BLL.POSReport { }
namespace DrateFen.BLL.POSCustomer { }
namespace TemplateParser { }
namespace hlslib { }
namespace Global_Utils { }
namespace Utils { }
