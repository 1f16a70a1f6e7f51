/*
 * Defines a four-legged animal whose Vocalize prints its fixed sound.
 */
namespace After002
{
    class Dog : AnimalBase
    {
        public Dog()
            : base(4, "woof!")
        {
        }
    }
}
