/*
 * Makes two dogs and a mastodon, prints the dog names and each kind's status, then waits for
 * input.
 */
using System;

namespace HelloWorld {

public class Foo { public static void Bar()
{
}
}

public class Mammal{
        public string name = "";
        public Mammal(string name) { this.name = name; }
        public static readonly string status = "OK";
}

public class Dog : Mammal{
        public Dog(string name) : base(name) { }
}

public class Mastodon : Mammal{
        public Mastodon(string name) : base(name) { }
        /// <summary>
        /// Hides Mammal.status rather than overriding it, so Mastodon.status gives "Extinct" while
        /// Dog, declaring none, still sees "OK".
        /// </summary>
        public static readonly string status = "Extinct";
}




public class Program{
        public static void Main(string[] args){
                Dog d = new Dog("Fido");
                Dog d2 = new Dog("Rexx");
                Mastodon m = new Mastodon("Murray");
				System.Console.WriteLine("Dogs: {0}, {1}", d.name, d2.name);
				System.Console.WriteLine("Dog Status: {0}\nMastodon Status: {1}", Mammal.status, Mastodon.status);
				Foo.Bar();
				// Blocks until a line is entered, keeping the console open.
				Console.ReadLine();

        }

}

}
