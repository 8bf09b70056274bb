/*
 * A health data source: a permission check, plus ECG readings and daily heart rate figures
 * delivered through callbacks.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalriNor.Models.Ecg;
using ZalriNor.Models.HeartRate;

namespace ZalriNor.Interfaces
{
    public interface IHealthKitService
    {
        Task<bool> ShouldRequestPermission();
        void GetEcgReadings(int limit, Action<Dictionary<int, EcgReading>> callback);
        void GetDailyMinMaxAverageHeartRate(int days, Action<List<MinMaxAverageHeartRateReading>> callback);
    }
}
