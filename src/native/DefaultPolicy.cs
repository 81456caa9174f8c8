/*
 * Holds no state or behaviour; the constructor does nothing.
 */
namespace native
{
    internal class DefaultPolicy
    {
        public DefaultPolicy()
        {
        }
    }
}
