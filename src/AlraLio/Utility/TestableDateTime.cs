/*
 * The clock behind IDateTime: Now is the machine's local time.
 */
using System;

namespace AlraLio.Utility
{
    public interface IDateTime
    {
        DateTime Now { get; }
    }

    public class TestableDateTime : IDateTime
    {
        public DateTime Now
        {
            get { return DateTime.Now; }
        }
    }
}
