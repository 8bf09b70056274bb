using System.Collections.Generic;
using System.Linq;
using ZalriNor.Models.Realm;

namespace ZalriNor.Data
{
    /// <summary>
    /// A hidden function a user unlocks by entering its code; it is held as a claim set to "true".
    /// </summary>
    public class PelvomexFunction
    {
        public readonly string Code;
        public readonly string FriendlyName;

        public PelvomexFunction(string code, string friendlyName)
        {
            Code = code;
            FriendlyName = friendlyName;
        }

        public bool UserHasThis() => User.SI != null && User.SI.HasThisClaimTrue(Code);
    }

    public static class FunctionManager
    {
        public static readonly PelvomexFunction SUPER_USER = new PelvomexFunction("SUPER_USER", "SuperUser");

        public static readonly List<PelvomexFunction> AvailableFunctions = new List<PelvomexFunction> { SUPER_USER };

        /// <summary>
        /// The function with this code, or null when there is none.
        /// </summary>
        public static PelvomexFunction IsAvailableFunction(string code)
        {
            return AvailableFunctions.FirstOrDefault(f => f.Code == code?.Trim());
        }

        /// <summary>
        /// Gives the signed-in user the function's claim and returns the message to show.
        /// </summary>
        public static string ApplyFunction(PelvomexFunction function)
        {
            if (function.UserHasThis())
                return $"{function.FriendlyName} is already enabled";

            Utils.App.RealmWrite(() =>
            {
                var claim = User.SI.Claims.FirstOrDefault(c => c.Name == function.Code);
                if (claim != null) claim.Value = "true";
                else User.SI.Claims.Add(new PelvomexClaim(function.Code, "true"));
            });
            return $"{function.FriendlyName} is enabled";
        }
    }
}
