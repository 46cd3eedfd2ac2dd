/*
 * Lazily configures log4net from the application config and returns one shared logger named
 * "File", created on the first read of Log.
 */
using System;
using log4net;

namespace Common
{
    public class Logger
    {
        private static ILog log = null;
        private static Object lockHelper = new Object();

        public static ILog Log
        {
            get
            {
                if (log == null)
                {
                    lock (lockHelper)
                    {
                        // Checked again under the lock, since another thread may have created the
                        // logger while this one waited.
                        if (log == null)
                        {
                            // Loads the "log4net" section of the application's config file once.
                            log4net.Config.XmlConfigurator.Configure();
                            log = LogManager.GetLogger("File");
                        }

                    }
                }
                return log;
            }
        }
    }
}
