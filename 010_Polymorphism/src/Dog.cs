namespace Polymorphism
{
    class Dog : Mammal
    {
        // Could only be implemented as in base or in same level as field name.
        public override string FavoriteFood()
        {
            return "CheezyPoofs";
        }

        /// <summary>
        /// Through a Mammal reference this override still runs for any Dog.
        /// </summary>
        public override string SpeakWithVirtual()
        {
            return "Bark";
        }

        // BAD you really never want to hide method explicity.  Use virtual. Had to do to demo in this scenario.
        public new string SpeakNotVirtual()
        {
            // Hides rather than overrides; only callers holding a Dog-typed reference reach it.
            return "Bark";
        }
    }
}
