/*
 * Concrete page type that inherits the designed control layout unchanged.
 */
namespace USP_NS
{
    internal class PmoEditPetroPage : PmoEditPetroPage_Design
    {
        public PmoEditPetroPage() : base() { }
    }
}
