// Stand-in for LegatoVDI_API: the control imports these two namespaces and uses nothing in them.
namespace LegatoVDI_API.Utilities { }
namespace LegatoVDI_API.Access { }
