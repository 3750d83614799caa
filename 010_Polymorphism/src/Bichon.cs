namespace Polymorphism
{
    class Bichon : Dog
    {
        /// <summary>
        /// Overrides again, so Dog and Mammal references to a Bichon both return "Yip".
        /// </summary>
        public override string SpeakWithVirtual()
        {
            return "Yip";
        }

    // BAD really never will used new to hide method, for demo here.
        public new string SpeakNotVirtual()
        {
            // Seen only through a Bichon-typed reference.
            return "Yip";
        }

    }
}
