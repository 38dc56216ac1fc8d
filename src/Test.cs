/*
 * Holds one integer TestId; unlike the other models it has no base class.
 */
namespace EraModels
{
    public class Test
    {
        public Test()
            {

            }

        int _testId;
        public int TestId
        {
            get { return _testId; }
            set
            {
                _testId = value;
            }
        }

    }
}
