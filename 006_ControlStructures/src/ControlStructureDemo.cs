using System;

namespace ControlStructures
{
  public class ControlStructureDemo
  {
    public void CSructs()
    {
      // simple if
      if(DateTime.Now.DayOfWeek == DayOfWeek.Friday)
      {
        // do something different on Fridays!
      }
      else if (DateTime.Now.DayOfWeek == DayOfWeek.Thursday)
      {
        // poor Thursdays
      }

      // simple while loop
      int counter = 0;
      // The condition stays true because counter starts at 0 and only grows, so the break below is
      // the only exit; it fires when counter reaches 4.
      while (counter++ >= 0)
      {
        if (counter > 3)
        {
          break;                      // bailout
        }
      }

      // simple for loop
      int i;
      for (i = 0; i < 10; i++)
      {
        // do stuff ten times
      }

      // simple switch
      DayOfWeek day = DayOfWeek.Thursday;
      switch (day)
      {
        case DayOfWeek.Thursday:
          // it's at least thursday
          goto case DayOfWeek.Wednesday;  // fall through
        case DayOfWeek.Wednesday:
          break;                          // hurray!
      }

      // foreach on an array
      int[] myArray = new int[3] { 1, 2, 3 };
      foreach (int intItem in myArray)
      {
        // do stuff with each item
      }

      // foreach on an enumeration
      string[] fileNames = System.IO.Directory.GetFiles(".");
      foreach (string fileName in fileNames)
      {
        // do something with fileName
      }
    }

    private enum Flavors { Vanilla, Chocolate, Strawberry, TuttiFruiti }

    private enum DeleteAfterCopy { Yes, No };

    private void Copy(string from, string to, bool deleteAfterCopy)
    {
    }

    private void Copy(
      string from, string to, DeleteAfterCopy deleteAfterCopy)
    {
    }

    private void foo()
    {
      // The literal true binds to the bool overload; the enum argument below selects the other
      // overload.
      Copy("a", "b", true);                   // What does this mean?
      Copy("a", "b", DeleteAfterCopy.Yes);    // Ahh, much clearer.
    }
  }
}
