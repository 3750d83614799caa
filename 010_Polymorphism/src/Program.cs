/*
 * Prints one Bichon's answers through three static types: Bichon, Dog and Mammal. The virtual
 * method and FavoriteFood give the same answers each time, while the hidden non-virtual method
 * follows the reference's declared type.
 */
using System;

namespace Polymorphism
{
    class Program
    {
        static void Main(string[] args)
        {
            var c = new Bichon();
            Console.WriteLine("Bichon Speak Not Virtual:" + c.SpeakNotVirtual());
            Console.WriteLine("Bichon Speak Virtual:" + c.SpeakWithVirtual());
            Console.WriteLine("Bichon Favorite Food:" + c.FavoriteFood());
            Console.WriteLine("");

            MethodTakingDog(c);
            MethodTakingMammal(c);

            // Wait for confirmation to end.
            Console.ReadLine();
        }

        static void MethodTakingDog(Dog d)
        {
            // Bound to Dog's hiding method, so this prints Bark, not the Bichon's Yip.
            Console.WriteLine("Dog Speak Not Virtual:" + d.SpeakNotVirtual());
            Console.WriteLine("Dog Speak Virtual:" + d.SpeakWithVirtual());
            Console.WriteLine("Dog Favorite Food:" + d.FavoriteFood());
            Console.WriteLine("");
        }

        static void MethodTakingMammal(Mammal m)
        {
            // Compiled against Mammal, this prints Indistinct Noise although the object is a
            // Bichon.
            Console.WriteLine("Mammal Speak Not Virtual:" + m.SpeakNotVirtual());
            Console.WriteLine("Mammal Speak Virtual:" + m.SpeakWithVirtual());
            Console.WriteLine("Mammal Favorite Food:" + m.FavoriteFood());
            Console.WriteLine("");
        }
    }
}
