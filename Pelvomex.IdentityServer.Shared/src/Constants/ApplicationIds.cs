/*
 * Fixed Guid ids for each application, plus List, which gathers all fourteen in declaration order
 * for code that iterates them or tests membership. Static field initializers run in textual order,
 * so List must stay below the Guid fields it reads; placed above them, it would capture default
 * Guid values instead.
 */
using System;
using System.Collections.Generic;

namespace Pelvomex.IdentityServer.Shared.Constants
{
    public static class ApplicationIds
    {
        public static readonly Guid RaApplicationId = new Guid("B604875C-2C28-45B5-892D-40E008AD8D70");
        public static readonly Guid IbdApplicationId = new Guid("84CB084B-F0A9-4899-A04E-3417435D531A");
        public static readonly Guid OpdApplicationId = new Guid("CCBD314E-5F5E-4067-9D02-3543681071B7");
        public static readonly Guid EaseApplicationId = new Guid("9E42D395-01D0-4AC8-8535-7B5A893D8B42");
        public static readonly Guid OptionsApplicationId = new Guid("5B3E24E3-31A4-4F41-BCF4-A447B4D2E9AB"); 
        public static readonly Guid SenseApplicationId = new Guid("3C369FEB-A6E2-40E2-A427-6D4D9DE02248"); 
        public static readonly Guid PulseApplicationId = new Guid("51FC5966-0F63-453C-A80F-E8F93BD81BF8");
        public static readonly Guid FlowApplicationId = new Guid("A5189EC7-74C8-4C0F-8102-3D8C1CFCA341");
        public static readonly Guid MyPlanApplicationId = new Guid("111D9A6A-E7E3-4733-A2D9-E7A2A28E41F5");
        public static readonly Guid CovidApplicationId = new Guid("BE0879D4-517E-475B-B740-99F8E8F0B172");
        public static readonly Guid AppointmentApplicationId = new Guid("AE016E97-9194-4793-9775-32EFFC90D5AD");
        public static readonly Guid NavigaterApplicationId = new Guid("2F7AC809-EB0A-4B24-AA8E-59E0824AFFFD");
        public static readonly Guid InfoVizForHealthId = new Guid("BF9FC319-B676-4ABF-AA45-D4C632E75D59");
        public static readonly Guid TelehealthId = new Guid("6ECAEE18-4623-4CBE-A5F2-384E018AD86F");

        /// <summary>
        /// A new application id appears here only if it is also added to this initializer; readonly
        /// fixes the field's reference, while the list contents can still change at run time.
        /// </summary>
        public static readonly List<Guid> List = new List<Guid>
        {
            RaApplicationId,
            IbdApplicationId,
            OpdApplicationId,
            EaseApplicationId,
            OptionsApplicationId,
            SenseApplicationId,
            PulseApplicationId,
            FlowApplicationId,
            MyPlanApplicationId,
            CovidApplicationId,
            AppointmentApplicationId,
            NavigaterApplicationId,
            InfoVizForHealthId,
            TelehealthId
        };
    }
}
