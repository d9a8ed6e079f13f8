/*
 * Provides one shared TrybDemo object, created lazily under a lock on the first Pobierz call,
 * whose Demo flag is seen by every caller.
 */
using System;
using System.Data.OleDb;

namespace Allemex.Dodatki
{
    public class TrybDemo
    {
        public static TrybDemo instancja = null;
        private static Object syncLock = new Object();

        public bool Demo;

        protected TrybDemo()
        {
        }

        public static TrybDemo Pobierz()
        {
            if (instancja == null)
            {
                lock (syncLock) if (instancja == null) instancja = new TrybDemo();
            }
            return instancja;
        }
    }
}
