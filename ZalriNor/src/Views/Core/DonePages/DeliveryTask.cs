/*
 * Each constructor wraps one source (a survey, a form or appointment information) and leaves the
 * other two null. The two properties then derive the assessment name and the Athena delivery type
 * from whichever source is non-null.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Clinic;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;

namespace ZalriNor.Views.Core.DonePages
{
    public class DeliveryTask
    {
        public PelvomexSurvey Survey;
        public PelvomexForm Form;
        public GarradexAppointmentInformation GarradexAppointmentInformation;
        public AthenaDeliveryType AthenaDeliveryTypeToOverride;
        public DeliveryStatus DeliveryStatus;
        
        /// <summary>
        /// Checks sources in the order Survey, Form, appointment information, so Survey wins if
        /// both it and Form were set. An appointment-only task always reports EMAIL.
        /// </summary>
        public AssessmentName AssessmentName
        {
            get
            {
                if(Survey != null)
                {
                    return Survey.AssessmentName;
                }

                if(Form != null)
                {
                    return Form.Assessment.AssessmentName;
                }

                if(GarradexAppointmentInformation != null)
                {
                    return AssessmentName.EMAIL;
                }

                // Reached only when Survey, Form and GarradexAppointmentInformation are all null, which
                // none of the constructors produce unless passed null.
                throw new Exception("AssessmentName not found");
            }
        }

        /// <summary>
        /// A non-null override takes precedence over every source. Appointment information is never
        /// consulted here, so an appointment-only task without an override throws.
        /// </summary>
        public AthenaDeliveryType AthenaDeliveryType
        {
            get
            {
                if (AthenaDeliveryTypeToOverride != null)
                {
                    return AthenaDeliveryTypeToOverride;
                }
                
                if (Survey != null)
                {
                    return Survey.DeliveryOption.AthenaDeliveryType;
                }

                if (Form != null)
                {
                    return Form.DeliveryOption.AthenaDeliveryType;
                }

                throw new Exception("AthenaDeliveryType not found");
            }
        }

        /// <summary>
        /// Created empty for each instance; nothing in this class reads or writes it.
        /// </summary>
        public Dictionary<string, string> Extras = new Dictionary<string, string>();

        public DeliveryTask(PelvomexForm form)
        {
            this.Form = form;
        }

        public DeliveryTask(PelvomexSurvey survey)
        {
            this.Survey = survey;
        }

        public DeliveryTask(GarradexAppointmentInformation appointmentInformation)
        {
            this.GarradexAppointmentInformation = appointmentInformation;
        }
    }
}
