/*
 * Contract the program relies on to read legs and produce sounds.
 */
namespace After002
{
    interface IAnimal
    {
        int NumberOfLegs { get; }
        void Vocalize();
    }
}
