/*
 * A dog: four legs, and Vocalize prints "woof!" through the base.
 */
namespace Before008
{
    internal class Dog : AnimalBase
    {
        public Dog()
            : base(4, "woof!")
        {
        }
    }
}
