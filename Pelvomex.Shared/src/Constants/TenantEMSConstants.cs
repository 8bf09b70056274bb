/*
 * Declares fixed Guid identifiers for EMS entries, which TenantConstants.EMSes places, one per
 * array, under each tenant. Every field is public static readonly and is set from a string literal
 * during type initialization, so it cannot be reassigned afterwards. Lookups compare Guid values,
 * not field names. The names, including RalveTro, which EMSes lists under GARRADEX, matter only to
 * code that refers to them. Guid equality ignores the letter case of the text the Guid was parsed
 * from.
 */
using System;

namespace Pelvomex.Shared.Constants
{
    public static class TenantEMSConstants
    {
        
        public static readonly Guid QuavaniaAthena = new Guid("BECEF991-4FE0-4BBC-8CDA-D5D92F42CAC6");
        public static readonly Guid AscensionAthena = new Guid("95D056E6-648C-4223-AE01-B2542C4D510E");
        public static readonly Guid SysaDexAthena = new Guid("D15BF588-2559-45AC-B8EA-2D3FC252764B");
        public static readonly Guid RalveTro = new Guid("289B97F5-FD5F-48B3-9814-DA471BBAB79D");
        public static readonly Guid PreviewAthena = new Guid("9A72936B-FF8B-46F3-A761-8BC71565D610");
        public static readonly Guid CacGreenway = new Guid("8F46F2D5-D34F-49FF-8A98-F13CEE0D568A");
        public static readonly Guid ValvaRoGeneric = new Guid("9273638A-3A16-4138-9093-6C616433F3FA");
        public static readonly Guid SytaRaGeneric = new Guid("27053874-FFDE-4F29-AD2A-94AB6029C074");
        public static readonly Guid RalviVoGeneric = new Guid("5B66DA42-9A7D-4A66-AE81-5ADD5F98FFC0");
        public static readonly Guid ObneVexGeneric = new Guid("A2BA4CB3-7F20-49B0-AF9D-424579C90F28");
        public static readonly Guid EvriRenGeneric = new Guid("08E3DD93-F184-426C-B03B-3B470E22987A");
        public static readonly Guid SolvoDorGeneric = new Guid("6D258B91-ACB0-4FC8-B08E-0BC92283B650");
        public static readonly Guid EnvisionGeneric = new Guid("EA999FC6-AB03-420C-9675-B176444EDDDB");
        public static readonly Guid TelmedexAthena = new Guid("01768AD6-DE98-4092-83F8-52908FE41DF7");
        public static readonly Guid TorbeVelGeneric = new Guid("26EF991A-F5A6-4A54-90DA-26F9CE946962");
    }
}
