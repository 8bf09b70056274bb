/*
 * Holds fixed Guid identifiers for glossary items, so code can name a specific item by a constant
 * instead of a literal Guid. Every member is a public static readonly Guid assigned from a string
 * literal in a field initializer. Each value is therefore set once during type initialization and
 * cannot be reassigned. The class is not static, yet it declares no instance members, so an
 * instance carries no data of its own. Guids compare by value, so an item that is loaded elsewhere
 * with the same Guid equals the matching field here.
 */
using System;

namespace Pelvomex.Shared.Models.CareUpdate.Glossary
{
    public class GlossaryItemIds
    {
        /// <summary>
        /// A malformed literal in any of these initializers would make the Guid constructor throw
        /// FormatException during type initialization. That surfaces as TypeInitializationException
        /// on the first use of the class, not at the line that reads the field.
        /// </summary>
        public static readonly Guid WelcomeToNavigaterId = new Guid("5079AC23-0B78-4164-AC35-AB113D8B5E22");
        public static readonly Guid CareDuringPandemicId = new Guid("BCF30594-35B1-4B6E-B3E5-22D76D787C47");
        public static readonly Guid ChiefComplaintId = new Guid("89DF82B8-2CE2-45CA-AEC6-05F766B74A62");
        public static readonly Guid TriageId = new Guid("FB7241D2-E260-4520-AB30-213B4349FF8F");
        public static readonly Guid TriageCategoryId = new Guid("2B703C26-B0A3-4B06-B874-734A2B2E3332");
        public static readonly Guid RapidDecisionUnitMessagesId = new Guid("1A843D76-74DF-494E-9DC5-02EDA7B6CC93");
        public static readonly Guid ConsultId = new Guid("62E1C79F-967E-4D50-9BEE-BFB0466FCE31");
        public static readonly Guid VitalsId = new Guid("21592937-75A2-45F9-9728-734DBCD3299A");
        public static readonly Guid DDimerId = new Guid("827E7561-EB02-490C-A185-A92597852DC4");
        public static readonly Guid LactateId = new Guid("2472A6A4-4811-4F68-AD24-BCA9C97000EB");
        public static readonly Guid TroponinId = new Guid("919310D2-8C77-4653-AF76-2802C0E4D01E");
        public static readonly Guid BnpId = new Guid("62F9F111-BA4F-43C0-8889-E55B3CB452BA");
        public static readonly Guid BmpId = new Guid("5D9B6A85-C467-4A65-AC8B-7C3157474DA8");
        public static readonly Guid CmpId = new Guid("BD96E995-E842-4AA2-826F-547EE0179D0E");
        public static readonly Guid CbcId = new Guid("B3CFC15E-11C3-4DE0-A6FB-6D3F40DEE5F2");
        public static readonly Guid BloodCultureId = new Guid("48FE865E-FE47-4A71-9F5F-3EDC855F78CE");
        public static readonly Guid Covid19TestId = new Guid("D78781A3-91D4-408F-9134-9EA86B79CF06");
        public static readonly Guid BestPracticeId = new Guid("9B55C3AE-D9FE-4258-9EC6-F23A653C7521");
        public static readonly Guid TriageNurseId = new Guid("96234EFC-06E9-4A3B-A57D-5B8F7B989124");
        public static readonly Guid NurseId = new Guid("D70BB9A2-8351-4C22-A898-B9765D2CE9FF");
        public static readonly Guid NursePractitionerId = new Guid("7A760016-5622-45F5-9749-DCAD404F3508");
        public static readonly Guid AdvancedPracticeProviderId = new Guid("1AC00140-5BB3-468F-8864-8A0E0C671E62");
        public static readonly Guid MedicalTechnicianId = new Guid("687C84F0-5A5A-47A4-8CBD-2D1F0E3142A3");
        public static readonly Guid PhlebotomistId = new Guid("5263E71E-1BF8-4133-81F8-ACEA83FF2F8D");
        public static readonly Guid InternId = new Guid("AE4A6F45-1EA3-4544-8D1B-8F735603A06A");
        public static readonly Guid MedicalResidentId = new Guid("A1D90E20-57A1-4433-9BF7-BAF8203F5C20");
        public static readonly Guid TeachingHospitalId = new Guid("40B497E1-475F-434D-B208-876525C3C18C");
        public static readonly Guid ManyDifferentDoctorsId = new Guid("66B0EF17-CA9C-47C8-8A62-6DA4CBD58BA2");
        public static readonly Guid AttendingPhysicianId = new Guid("B5258695-F507-4827-AB33-5ED9C31C7C0C");
        public static readonly Guid MedicalResidencyId = new Guid("57047073-7220-49D5-BD9E-400D594E4E33");
        public static readonly Guid CxrId = new Guid("86F0BE87-3982-429F-9F47-B3C18F424C98");
        public static readonly Guid CtScanId = new Guid("7512CA0C-964D-45DF-97DA-AED9B5C158D9");
        public static readonly Guid EkgId = new Guid("0C7A0F67-297D-41DB-8811-D4E242644DEB");
        public static readonly Guid DispositionId = new Guid("1F587A0D-CD2D-4386-BAA9-FEB2AAB4F565");
        public static readonly Guid PhysicianAssistantId = new Guid("FA1547C4-08B6-4E66-A30C-7FE15E2AB5D5");
        /// <summary>
        /// This field and the next lack the Id suffix that the fields above carry, so code that
        /// refers to them must use these names exactly as written.
        /// </summary>
        public static readonly Guid WhyAmIStillWaiting = new Guid("F6472519-D4AD-4D98-A212-1F66D4752208");
        public static readonly Guid HowAreYouImproving = new Guid("98354F20-FE43-4413-B413-117612F74E3A");
    }
}
