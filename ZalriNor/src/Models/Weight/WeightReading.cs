/*
 * A dated weight reading stored in both pounds and kilograms as public fields.
 */
using System;
namespace ZalriNor.Models.Weight
{
  public class WeightReading
  {
    public DateTime Date;
    public double WeightInLbs;
    public double WeightInKg;
  }
}
