/*
 * Shows a virtual method that three subclasses replace by override, by new hiding, or by plain
 * redeclaration, each printing its own label.
 */
using System;
namespace After037_NewVirtualOverride {
    class BaseClass {
        internal virtual void Name() {
            Console.WriteLine("BaseClass");
        }
    }

    class DerivedOverride : BaseClass {
        internal override void Name() {
            Console.WriteLine("DerivedOverride");
        }
    }

    class DerivedNew : BaseClass {
        internal new void Name() {
            Console.WriteLine("New");
        }
    }

    class DerivedOverwrite : BaseClass {
        /// <summary>
        /// Without override this hides like new, so a call through a BaseClass reference prints
        /// BaseClass.
        /// </summary>
        internal void Name() {
            Console.WriteLine("Overwrite");
        }
    }
}
