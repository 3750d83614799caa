/*
 * Declares the abstract base: one method subclasses must implement, one they can only hide, one
 * they override.
 */
namespace Polymorphism
{
    // A:
    // http://stackoverflow.com/questions/504273/why-cant-variable-and-method-of-the-same-name-exist-in-c-sharp

    abstract class Mammal
    {
        // A:
        // http://stackoverflow.com/questions/15606660/whats-difference-between-absract-and-virtual-method-that-has-empty-body
        public abstract string FavoriteFood();

        /// <summary>
        /// Non-virtual, so any Mammal-typed call runs this, even on a Bichon.
        /// </summary>
        public string SpeakNotVirtual()
        {
            return "Indistinct Noise";
        }

        public virtual string SpeakWithVirtual()
        {
            return "Indistinct Noise";
        }
    }
}
