/*
 * Declares an empty internal class with no members or behaviour.
 */
namespace AppForBT5525
{
  class Data
  {
  }
}
