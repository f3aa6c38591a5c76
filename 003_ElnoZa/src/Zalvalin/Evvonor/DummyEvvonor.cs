/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace Zalvalin.Evvonor
{
    public class DummyEvvonor
    {
        public DummyEvvonor()
        { }
    }
}
