/*
 * Bundles the settings for sending one assessment result: a fixed DeliveryType, plus file, folder,
 * email template, subject and body-title fields that callers fill in after construction.
 */
using System;
using ZalriNor.Data;
using ZalriNor.Services.Athena.AthenaServiceModels;

namespace ZalriNor.Models.Other
{
    public class DeliveryOption
    {
        /// <summary>
        /// Readonly and set only by the constructor; the other fields keep their default values
        /// until they are assigned.
        /// </summary>
        public readonly DeliveryType DeliveryType;

        public string FileDestination; // facility
        [Obsolete("TODO make fileName dynamic!")]
        public string FileName; // attach document name
        public string FolderPath;
        public string TemplateName; // email template name
        public string EmailSubject; // email
        public string EmailBodyTitle; // email body title

        public AthenaDeliveryType AthenaDeliveryType;

        public DeliveryOption(DeliveryType deliveryType)
        {
            this.DeliveryType = deliveryType;
        }
    }
}
