/*
 * Holds one dated blood pressure sample with its Sys and Dia values as doubles.
 */
using System;

namespace ZalriNor.Models.HeartRate
{
    public class BloodPressureReading
    {
        public DateTime Date;
        public double Sys;
        public double Dia;
    }
}
