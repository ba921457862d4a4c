// PLACEHOLDER (issue 6 replaces it): compile-level stand-in for ADOX.
using System;

namespace ADOX
{
    public class Catalog
    {
        public object Create(string connectString) => throw new NotImplementedException();
    }
}
