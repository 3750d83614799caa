/*
 * Entry point that runs the ControlStructureDemo's CSructs method once.
 */
namespace ControlStructures
{
  class Program
  {
    static void Main(string[] args)
    {
      new ControlStructureDemo().CSructs();
    }
  }
}
