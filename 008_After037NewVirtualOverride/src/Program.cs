using System;
// Example 'new' Virtual 'override'

namespace After037_NewVirtualOverride {
    class Program {
        static void Main(string[] args) {
            BaseClass baseClass = new BaseClass();
            DerivedOverride derivedOverride = new DerivedOverride();
            DerivedNew derivedNew = new DerivedNew();
            DerivedOverwrite derivedOverwrite = new DerivedOverwrite();
            // 1. Named by Classes -> Name by each class

            baseClass.Name();
            derivedOverride.Name();

            derivedNew.Name();
            derivedOverwrite.Name();
            Console.ReadLine();
            // 2. Named through a BaseClass reference

            baseClass.Name();
            // derivedOverride is still its own static type here, so this is the same call as step
            // 1; the override would run even through a BaseClass reference.
            derivedOverride.Name();

            (derivedNew as BaseClass).Name();
            (derivedOverwrite as BaseClass).Name();
            // Pauses so step 2 output can be read before step 3.
            Console.ReadLine();
            // 3. Type name and assembly of BaseClass
            Type type = typeof(BaseClass);
            Console.WriteLine(type.Name);
            Console.WriteLine(type.Assembly);
        }
    }

}
