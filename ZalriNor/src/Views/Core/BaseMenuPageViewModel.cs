/*
 * Empty view model for menu pages, inheriting everything from ObservableObject.
 */
using ZalriNor.Helpers;

namespace ZalriNor.Views.Core
{
    public class BaseMenuPageViewModel  : ObservableObject
    {
    }
}
