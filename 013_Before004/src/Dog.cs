/*
 * Stores a dog's leg count behind a property that accepts any int.
 */
namespace Before004 {
    class Dog {
        private int numberOfLegs;

        public int NumberOfLegs {
            get {
                return numberOfLegs;
            }
            set {
                numberOfLegs = value;
            }
        }
    }
}
