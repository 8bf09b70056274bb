/*
 * Identifies fifteen tenants by fixed Guid and keys two lookup tables on those Guids.
 * DefaultProviders gives each tenant one provider Guid, and EMSes gives each tenant an array of
 * EMS Guids taken from TenantEMSConstants. Static field initializers run in textual order, so the
 * tenant fields are assigned before the dictionaries below them read those fields; keep that order
 * when adding fields. Every tenant field appears as a key in both tables, so a new tenant needs an
 * entry in each.
 */
using System;
using System.Collections.Generic;

namespace Pelvomex.Shared.Constants
{
    public static class TenantConstants
    {
        public static readonly Guid Quavania = new Guid("ED441E1F-9848-4450-84D5-9CC413330D5C");
        public static readonly Guid Ascension = new Guid("20D4796E-B5DF-418D-8E98-0CB497515B86");
        public static readonly Guid SysaDex = new Guid("67D1A6B8-4591-4D38-BB8B-F20A161AF286");
        public static readonly Guid GARRADEX = new Guid("24584DA9-AC9E-4722-A792-E3959154A08A");
        public static readonly Guid Preview = new Guid("B3F1F95A-B883-42EA-867E-AA0E09B37FBE");
        public static readonly Guid CAC = new Guid("B4AD2364-7A5D-407D-8E96-0A483ED45220");
        public static readonly Guid ValvaRo = new Guid("2D306FA9-1E0D-4D8F-8369-0EBF4D806984");
        public static readonly Guid SytaRa = new Guid("C54D5395-9C98-4CA2-8338-D1CCCA9BB513");
        public static readonly Guid RalviVo = new Guid("207F4CAF-0094-406D-8E07-16910942A667");
        public static readonly Guid ObneVex = new Guid("E47AB829-EC9B-4C18-9A95-BA166145BF0D");
        public static readonly Guid EvriRen = new Guid("79412BBA-9E09-46BA-A8B3-A023B304D518");
        public static readonly Guid SolvoDor = new Guid("ECB9BEB0-5FEC-4938-8298-8F8D915E9273");
        public static readonly Guid Envision = new Guid("D631291B-A997-4201-BDCB-5A5A6D6E4665");
        public static readonly Guid Telmedex = new Guid("393F8C50-992F-4D07-ABEF-A1AF90F28F68");
        public static readonly Guid TorbeVel = new Guid("1F9EB2C2-B190-4B9E-B585-FFC9348733B0");
        
        /// <summary>
        /// Maps each tenant Guid to a single provider Guid. The collection initializer calls Add
        /// for each pair, so a repeated tenant key would throw ArgumentException during type
        /// initialization, which surfaces as TypeInitializationException on first use of
        /// TenantConstants. Looking up a Guid that is not a key here throws KeyNotFoundException
        /// through the indexer, while TryGetValue returns false.
        /// </summary>
        public static readonly Dictionary<Guid, Guid> DefaultProviders = new Dictionary<Guid, Guid>()
        {
            {Quavania, new Guid("0AC456D6-72FF-4974-A5B8-7561807A93DF")},
            {Ascension, new Guid("A2471ABC-390F-4655-BBAD-DD24DB42FC21")},
            {SysaDex, new Guid("D264CFD0-46D1-46A1-A5CD-F5B09AF1A539")},
            {GARRADEX, new Guid("72CECB54-0C04-4693-98E4-B0C323F5C6E7")},
            {Preview, new Guid("058D157F-E959-4206-B7C6-732715DE8D4E")},
            {CAC, new Guid("B2AC34B3-C566-4741-9284-CC38684BC227")},
            {ValvaRo, new Guid("C8FC9323-3D40-467C-824B-32BF9D93B5B3")},
            {SytaRa, new Guid("A508F7E8-3B13-4853-A0B0-BD10C29F1C63")},
            {RalviVo, new Guid("E8F345B6-C43F-4289-A158-352A023FAA81")},
            {ObneVex, new Guid("A80354F6-180C-4DB2-B796-2502B7BC84F0")},
            {EvriRen, new Guid("6F5FD5E1-DF42-43D6-8A60-8F7061E1F731")},
            {SolvoDor, new Guid("529CBFE7-924A-4E5A-B4C2-CF19B656152A")},
            {Envision, new Guid("36A33E6F-9907-4ED2-8DC7-EBCBE45A0457")},
            {Telmedex, new Guid("B878DE21-F878-4A4C-A39E-97FB4B449CCF")},
            {TorbeVel, new Guid("09BBCDCD-DD38-45AC-B8E4-E0C68A962FDB")}
        };

        /// <summary>
        /// Maps each tenant to an array of EMS Guids. Every entry holds exactly one element, so
        /// taking the first element yields that tenant's only EMS. The readonly modifier fixes only
        /// the dictionary reference; any caller can still change its entries and the array
        /// contents.
        /// </summary>
        public static readonly Dictionary<Guid, Guid[]> EMSes = new Dictionary<Guid, Guid[]>()
        {
            {Quavania, new Guid[]{ TenantEMSConstants.QuavaniaAthena }},
            {Ascension, new Guid[] { TenantEMSConstants.AscensionAthena }},
            {SysaDex, new Guid[] { TenantEMSConstants.SysaDexAthena }},
            {GARRADEX, new Guid[] { TenantEMSConstants.RalveTro }},
            {Preview, new Guid[]{ TenantEMSConstants.PreviewAthena }},
            {CAC, new Guid[] { TenantEMSConstants.CacGreenway }},
            {ValvaRo, new Guid[] { TenantEMSConstants.ValvaRoGeneric }},
            {SytaRa, new Guid[] { TenantEMSConstants.SytaRaGeneric }},
            {RalviVo, new Guid[] { TenantEMSConstants.RalviVoGeneric }},
            {ObneVex, new Guid[] { TenantEMSConstants.ObneVexGeneric }},
            {EvriRen, new Guid[] { TenantEMSConstants.EvriRenGeneric }},
            {SolvoDor, new Guid[] { TenantEMSConstants.SolvoDorGeneric }},
            {Envision, new Guid[] { TenantEMSConstants.EnvisionGeneric }},
            {Telmedex, new Guid[] { TenantEMSConstants.TelmedexAthena }},
            {TorbeVel, new Guid[] { TenantEMSConstants.TorbeVelGeneric }}
        };
    }

}
