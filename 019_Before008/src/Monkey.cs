/*
 * A monkey: two legs, and Vocalize prints its fixed sound string.
 */
namespace Before008
{
    internal class Monkey : AnimalBase
    {
        public Monkey()
            : base(2, "<monkey sound/>!")
        {
        }
    }
}
