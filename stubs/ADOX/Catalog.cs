// Stand-in for ADOX (Microsoft ADO Extensions), whose Catalog.Create makes an empty Access
// database through the Jet OLE DB provider. Jet exists only on Windows; here Create says so,
// so NGDatabase compiles and its database code stays as it is.
using System;

namespace ADOX
{
    public class Catalog
    {
        public object Create(string connectString)
        {
            throw new PlatformNotSupportedException("ADOX.Catalog.Create 需要 Windows 上的 Microsoft Jet OLE DB 提供程序: " + connectString);
        }
    }
}
