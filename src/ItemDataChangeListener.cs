/*
 * Abstract listener whose subclasses react through itemChanged, with disposal using the standard
 * pattern around an overridable Dispose(bool).
 */
using System;

namespace USP_NS
{
    public abstract class ItemDataChangeListener : IDisposable
    {
        public abstract void itemChanged();

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
