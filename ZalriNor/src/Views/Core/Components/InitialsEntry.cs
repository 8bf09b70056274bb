/*
 * Entry control whose inner input gets an InitialsBehavior when constructed.
 */
using ZalriNor.Behaviors;

namespace ZalriNor.Views.Core.Components
{
    public class InitialsEntry : PelvomexEntry
    {
        public InitialsEntry()
        {
            Input.Behaviors.Add(new InitialsBehavior());
        }
    }
}
