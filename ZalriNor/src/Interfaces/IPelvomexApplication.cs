using System;
using ZalriNor.Models.Realm;

namespace ZalriNor.Interfaces
{
    /// <summary>
    /// What the library asks of the hosting app (set through Utils.Initialize).
    /// </summary>
    public interface IPelvomexApplication
    {
        void InitiateLoginProcess(bool pullAttributes);
        void SaveUserToDatabase(User user);
        string GetAttribute(string attributeName, string defaultValue);
        void SetAttribute(string name, string value);
        void RealmWrite(Action a);
        Realms.Realm GetRealm();
        void OpenSettingsPage();
    }
}
