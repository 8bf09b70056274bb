using System;
using System.Collections.Generic;
using ZalriNor.Extensions;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Surveys;

namespace ZalriNor.Services.Athena.AthenaServiceModels
{
    /*
     * A base class for how a survey or other document should be communicated back to Athena.
     * */
    public abstract class AthenaDeliveryType {
        /// <summary>
        /// Free-text note that goes along with the delivery; nothing here sets it or requires it.
        /// </summary>
        public string Note;
        /// <summary>
        /// Further deliveries chained to this one. The list is created here and the field is
        /// readonly, so it is never null; callers add to it and cannot replace it.
        /// </summary>
        public readonly List<AthenaDeliveryType> OtherDeliveries = new List<AthenaDeliveryType>();
    }

    /*
     * Uploads a PDF to the BELVOLIO.
     * */
    [Obsolete]
    public class AthenaBELVOLIODelivery : AthenaDeliveryType {
        public AthenaBELVOLIOSectionContainer SectionContainer;
    }

    /*
     * Send an invitation to the patient's portal
     **/
    public class AthenaPortalInvitationDelivery : AthenaDeliveryType {
        /// <summary>
        /// Maps a completed form to a flat key/value dictionary for the portal invitation. Whatever
        /// the caller passes is stored as given, null included.
        /// </summary>
        public readonly Func<PelvomexForm, Dictionary<string, string>> FormMappingFunction;

        public AthenaPortalInvitationDelivery(Func<PelvomexForm, Dictionary<string, string>> mappingFunction) {
            FormMappingFunction = mappingFunction;
        }
    }

    /*
     * Copies patient demographics and possibly other information from scanned forms/surveys to the patient's profile.
     * */
    public class AthenaPatientInfoDelivery : AthenaDeliveryType {
        /// <summary>
        /// Only one of SurveyMappingFunction and FormMappingFunction is set, depending on the
        /// constructor used; the other stays null. Consumers have to check which one is present.
        /// </summary>
        public Func<PelvomexSurvey, Dictionary<string, string>> SurveyMappingFunction;
        public readonly Func<PelvomexForm, Dictionary<string, string>> FormMappingFunction;
        /// <summary>
        /// Optional extra delivery for the PDF, set after construction; null means no PDF delivery
        /// is attached.
        /// </summary>
        public AthenaDeliveryType PdfDeliveryType;

        public AthenaPatientInfoDelivery(Func<PelvomexSurvey, Dictionary<string, string>> mappingFunction) {
            SurveyMappingFunction = mappingFunction;
        }

        public AthenaPatientInfoDelivery(Func<PelvomexForm, Dictionary<string, string>> mappingFunction) {
            FormMappingFunction = mappingFunction;
        }
    }

    /*
     * Sets the note property on the current appointment.
     * */
    public class AthenaAppointmentNoteDelivery : AthenaDeliveryType {
        /// <summary>
        /// As with the patient info delivery, only one mapping function is non-null, picked by
        /// which constructor overload was called. Each returned string is a note entry.
        /// </summary>
        public readonly Func<PelvomexSurvey, List<string>> SurveyMappingFunction;
        public Func<PelvomexForm, List<string>> FormMappingFunction;

        public AthenaAppointmentNoteDelivery(Func<PelvomexSurvey, List<string>> mappingFunction) {
            SurveyMappingFunction = mappingFunction;
        }

        public AthenaAppointmentNoteDelivery(Func<PelvomexForm, List<string>> mappingFunction) {
            FormMappingFunction = mappingFunction;
        }
    }

    /*
     * Uploads a document into the patient admin document table
     * */
    public class AthenaPatientAdminDocumentDelivery : AthenaDeliveryType {
        public readonly AthenaPatientAdminDocumentSubclass DocumentSubclass;

        public AthenaPatientAdminDocumentDelivery(AthenaPatientAdminDocumentSubclass documentSubclass) {
            DocumentSubclass = documentSubclass;
        }
    }

    /*
     * Uploads a document into the "documents" table
     * */
    public class AthenaDocumentDelivery : AthenaDeliveryType {
        public readonly AthenaDocumentSubclass DocumentSubclass;

        public AthenaDocumentDelivery(AthenaDocumentSubclass documentSubclass) {
            DocumentSubclass = documentSubclass;
        }
    }

    /*
     * Imports a document into the "clinicaldocuments" table
     * */
    public class AthenaClinicalDocumentDelivery : AthenaDeliveryType {
        public readonly AthenaDocumentSubclass DocumentSubclass;
        public readonly AthenaDocumentTypeId DocumentTypeId;

        public AthenaClinicalDocumentDelivery(AthenaDocumentSubclass documentSubclass, AthenaDocumentTypeId documentTypeId) {
            DocumentSubclass = documentSubclass;
            DocumentTypeId = documentTypeId;
        }
    }

    /*
     * Imports a document into the encounter
     * */
    public class AthenaEncounterDocumentDelivery : AthenaDeliveryType {
        public readonly AthenaEncounterDocumentSubclass DocumentSubclass;

        public AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass documentSubclass) {
            DocumentSubclass = documentSubclass;
        }
    }

    /*
     * Sends the driver's license image to Athena
     * */
    public class AthenaDriversLicenseDelivery : AthenaDeliveryType {
    }

    /*
     * Sends the scores to Athena as a questionnaire
     * */
    public class AthenaQuestionnaireDelivery : AthenaDeliveryType {
        /// <summary>
        /// The delivery used for the document that carries the questionnaire, with TemplateId
        /// naming the questionnaire template on the service side.
        /// </summary>
        public readonly AthenaDeliveryType DocumentDeliveryType;
        public readonly int TemplateId;

        public AthenaQuestionnaireDelivery(AthenaDeliveryType documentDeliveryType, int templateId) {
            DocumentDeliveryType = documentDeliveryType;
            TemplateId = templateId;
        }
    }

    /*
     * Add Scores to an existing document.
     * */
    public class AthenaScoreOnlyQuestionnaireDelivery : AthenaDeliveryType {
        /// <summary>
        /// Same shape as AthenaQuestionnaireDelivery, except these fields are not readonly and can
        /// be reassigned after construction.
        /// </summary>
        public AthenaDeliveryType DocumentDeliveryType;
        public int TemplateId;
        public AthenaScoreOnlyQuestionnaireDelivery(AthenaDeliveryType documentDeliveryType, int templateId) {
            DocumentDeliveryType = documentDeliveryType;
            TemplateId = templateId;
        }
    }
}
