using System;

namespace EraModels
{
    /// <summary>
    /// Class for defining a FAQ item. Used for publishing Frequently Asked Questions, Answers and an order-number to the 3rd Party Appa. Retrieved via a controller request on the MobileControls web server using the client ID and WorkPosition into SysConfig.
    /// </summary>
    public class FAQ : BaseDataObject, IEquatable<FAQ>, IComparable<FAQ>
    {
        private string _question = String.Empty;
        private string _answer = String.Empty;
        private int _order;

        /// <summary>
        /// Constructor
        /// </summary>
        public FAQ()
        {
        }

        /// <summary>
        /// The Question
        /// </summary>
        public string Question
        {
            get
            { return (_question); }
            set { SetProperty(ref _question, value); }
        }

        /// <summary>
        /// The Answer/Reply to the Question.
        /// </summary>
        public string Answer
        {
            get
            { return (_answer); }
            set { SetProperty(ref _answer, value); }
        }
        /// <summary>
        /// Used to control the order that items in a List are displayed to operators within the 3rd Party Apps.
        /// </summary>
        public int Order
        {
            get
            { return (_order); }
            set { SetProperty(ref _order, value); }
        }

        /// <summary>
        /// Returns true if the Order and Description are the Same
        /// Note: Accepting differences in other properties ie; Data Properties such as EndDate
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(FAQ other)
        {
            if (other == null)
                return false;

            // Equality considers only Order. Two FAQs with different questions and answers but the
            // same Order compare equal.
            return (Order.Equals(other.Order)); //this is just comparing, when you descend you can still compare any fields in other
                                                // with any fields of the derived class where using 'this'
        }


        /// <summary>
        /// Used to return the ListItem that has the greatest Order key.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(FAQ other)
        {
            // A null FAQ sorts before any non-null FAQ.
            if (other == null)
                return 1;

            // Sorting uses Order ascending only, and equal Orders return 0. The relative position
            // of FAQs sharing an Order is therefore not fixed by this comparison.
            return (Order.CompareTo(other.Order));
        }
    }
}
