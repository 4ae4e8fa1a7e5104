/*
 * Holds process-wide static state: a provider factory and a service context built on first use
 * from that factory and the executing assembly's simple name, both set up by the static
 * constructor.
 */
namespace RuntimeContext
{
    internal class ContextHolder
    {
        private static readonly string Assembly;
        private static Factories.ProviderFactory _logger;
        private static Providers.ServiceContext _context;

        internal static Factories.ProviderFactory Factory
        {
            get
            {
                return _logger;
            }
            set
            {
                _logger = value;
            }
        }

        internal static Providers.ServiceContext Context
        {
            get
            {
                if (_context == null)
                {
                    // Built on first read only; a later Factory change reaches Context only after
                    // it is set to null.
                    _context = new Providers.ServiceContext(Factory, Assembly);
                }
                return _context;
            }
            set
            {
                _context = value;
            }
        }

        static ContextHolder()
        {
            Assembly = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            // Default factory; assign Factory before the first Context read for a replacement to
            // apply.
            _logger = Providers.ServiceContext.MtRt4yZiFp;
        }
    }
}
