/*
 * Produces a new Android torch switch implementation on each Create call; the creator is never
 * null, so IsSupported is always true.
 */
using System;
using Evsanix.DataCapture.Core.UI.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Unified.Shared
{
    internal class TorchSwitchControlFactory
    {
        private static readonly Func<TorchSwitchControlAbstract> creator = () => new TorchSwitchControlImplementation();

        public bool IsSupported => creator != null;

        public TorchSwitchControlAbstract Create() => creator?.Invoke();
    }
}
