using System;
// Example 'new' Virtual 'override'

namespace After037_NewVirtualOverride {
    class Program {
        static void Main(string[] args) {
            BaseClass baseClass = new BaseClass();
            DerivedOverride DerivedOverride = new DerivedOverride();
            DerivedNew DerivedNew = new DerivedNew();
            DerivedOverwrite DerivedOverwrite = new DerivedOverwrite();
            // 1. Named by Classes -> Name by each class

            baseClass.Name();
            DerivedOverride.Name();

            DerivedNew.Name();
            DerivedOverwrite.Name();
            Console.ReadLine();
            // 2. Named through a BaseClass reference

            baseClass.Name();
            // DerivedOverride is still its own static type here, so this is the same call as step
            // 1; the override would run even through a BaseClass reference.
            DerivedOverride.Name();

            (DerivedNew as BaseClass).Name();
            (DerivedOverwrite as BaseClass).Name();
            // Pauses so step 2 output can be read before step 3.
            Console.ReadLine();
            // 3. Type name and assembly of BaseClass
            Type type = typeof(BaseClass);
            Console.WriteLine(type.Name);
            Console.WriteLine(type.Assembly);
        }
    }

}
