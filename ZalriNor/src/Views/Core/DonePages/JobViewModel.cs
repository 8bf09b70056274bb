/*
 * Wraps one DeliveryTask for data binding: JobName joins PREFIX with the assessment name, and each
 * of four flags compares the task's status with a single value. SetDeliveryStatus raises the
 * change notices for those flags, so writing Task.DeliveryStatus directly leaves bound views
 * stale.
 */
using ZalriNor.Helpers;
using ZalriNor.Views.Core;

namespace ZalriNor.Views.Core.DonePages
{
    public class JobViewModel : ObservableObject
    {
        /// <summary>
        /// Must be set before any getter runs, since each getter dereferences it.
        /// </summary>
        public DeliveryTask Task;
        public string PREFIX;

        public void SetDeliveryStatus(DeliveryStatus status)
        {
            Task.DeliveryStatus = status;
            OnPropertyChanged(nameof(ShowSpinner));
            OnPropertyChanged(nameof(ShowDone));
            OnPropertyChanged(nameof(ShowCheckIn));
            OnPropertyChanged(nameof(ShowFailed));
        }

        public string JobName
        {
            get
            {
                // For example, PREFIX "ASSESSMENT" yields "ASSESSMENT: " followed by the
                // assessment name.
                return $"{PREFIX}: {Task.AssessmentName}";
            }
        }

        public bool ShowSpinner
        {
            get
            {
                return Task.DeliveryStatus == DeliveryStatus.IS_PROCESSING;
            }
        }

        public bool ShowDone
        {
            get
            {
                return Task.DeliveryStatus == DeliveryStatus.COMPLETED;
            }
        }

        public bool ShowCheckIn
        {
            get
            {
                return Task.DeliveryStatus == DeliveryStatus.WAITING_FOR_CHECK_IN;
            }
        }

        public bool ShowFailed
        {
            get
            {
                return Task.DeliveryStatus == DeliveryStatus.FAILED;
            }
        }
    }
}
