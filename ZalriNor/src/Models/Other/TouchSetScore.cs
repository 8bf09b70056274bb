/*
 * Records, for one DateTimeOffset, a tender count, a swollen count and a Das28 score as doubles.
 * All four values are set through the constructor and remain publicly settable.
 */
using System;
namespace ZalriNor.Models.Other
{
    public class TouchSetScore
    {
        public DateTimeOffset Date { get; set; }
        public double TenderCount { get; set; }
        public double SwollenCount { get; set; }
        public double Das28 { get; set; }

        public TouchSetScore(DateTimeOffset date, double tenderCount, double swollenCount, double das28)
        {
            Date = date;
            TenderCount = tenderCount;
            SwollenCount = swollenCount;
            Das28 = das28;
        }
    }
}
