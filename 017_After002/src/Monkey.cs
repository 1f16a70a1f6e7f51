/*
 * Defines a two-legged animal that passes its fixed sound to the base.
 */
namespace After002
{
    class Monkey : AnimalBase
    {
        public Monkey()
            : base(2, "<monkey sound/>!")
        {
        }
    }
}
