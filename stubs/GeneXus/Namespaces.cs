/* Stand-in for the GeneXus .NET runtime: namespaces that the generated files name in their using directives
   and from which they use nothing. */
namespace GeneXus.Cache { }
namespace GeneXus.Storage { }
namespace GeneXus.Web { }
namespace GeneXus.Security { }
namespace GeneXus.Mail { }
namespace GeneXus.XML { }
namespace GeneXus.Search { }
namespace GeneXus.Data { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Http.Client { }
