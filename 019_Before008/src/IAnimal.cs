/*
 * Contract through which Program holds and vocalizes animals of any kind.
 */
namespace Before008
{
    internal interface IAnimal
    {
        int NumberOfLegs { get; }
        void Vocalize();
    }

}
