/*
 * Opens the app's encrypted Realm database and reads and writes the stored user and the name/value
 * user attributes through it. Every access goes through GetInstance, which builds the
 * configuration once, on first use. That configuration has a 64-byte key derived from a string
 * kept in secure storage and created on first run, schema version 2, and a migration that empties
 * the user, claim and attribute tables when upgrading from an older schema. Init loads the first
 * stored user into User.SI.
 */
using ZalriNor.Data;
using ZalriNor.Models.Realm;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

using Realms;
using Realms.Exceptions;
using ZalriNor;

namespace NAVIGATER
{
	public static class RealmHelper
	{
		/// <summary>
		/// Built on the first GetInstance call and reused afterwards.
		/// </summary>
		static RealmConfiguration _config;

		private const string KeyName = "com.pelvomex.navigater.RealmEncryptionKey";

		public static void SaveUserToDatabase(User user)
		{
			User.SI = user;
			GetInstance().Write(() =>
			{
				return GetInstance().Add(user, true);
			});
		}

		public static void Init()
		{
			User.SI = GetInstance().All<User>().FirstOrDefault();
		}

		public static void SaveAttribute(string attName, string attValue)
		{
			Utils.LOG("RealmHelper SaveAttribute " + attName + ": " + attValue);

			var realm = GetInstance();
			//If Realm is in a transaction then write was already called, do not call again
			if (realm.IsInTransaction)
			{
				// Looks up an existing attribute by name and updates it, otherwise creates one;
				// Add with update true then writes it either way.
				UserAttribute attribute = realm.All<UserAttribute>().FirstOrDefault(at => at.Name.Equals(attName));
				if (attribute != null)
				{
					attribute.Value = attValue;
				}
				else
				{
					attribute = new UserAttribute(attName, attValue);
				}

				realm.Add(attribute, true);
			}
			//Otherwize, call write (which will start the realm transaction before executing the Act delegate)
			else
			{
				realm.Write(() =>
				{
					UserAttribute attribute = realm.All<UserAttribute>().FirstOrDefault(at => at.Name.Equals(attName));
					if (attribute != null)
					{
						attribute.Value = attValue;
					}
					else
					{
						attribute = new UserAttribute(attName, attValue);
					}


					realm.Add(attribute, true);
				});
			}
		}

		public static string GetAttribute(string attName, string defaultValue)
		{
			var realm = GetInstance();
			UserAttribute att = realm.All<UserAttribute>().FirstOrDefault(at => at.Name.Equals(attName));
			if (att == null)
			{
				return defaultValue;
			}

			return att.Value;
		}

		#region Boilerplate

		private static async Task<byte[]> GetKey()
		{
			string deviceSpecificKey;
			try
			{
				deviceSpecificKey = await SecureStorage.GetAsync(KeyName).ConfigureAwait(false);
			}
			catch
			{
				EventLogger.LogEvent("Searching for a saved encryption key (for Realm) is failed");
				deviceSpecificKey = null; // do not leave hanging
			}

			// No stored key, or a failed read, means a new random 64-character string is made and
			// saved; if saving fails the error is logged and rethrown.
			if (deviceSpecificKey == null)
			{
				deviceSpecificKey = Utils.GetRandomStringForRealm(64);
				try
				{
					await SecureStorage.SetAsync(KeyName, deviceSpecificKey).ConfigureAwait(false);
				}
				catch (Exception ex)
				{
					EventLogger.TrackError("GetKey New key (for Realm) save", ex);
					throw ex;
				}
			}

			// Each byte is the character code of the string taken cyclically by index, so a
			// 64-character string maps one to one and a shorter one would repeat.
			var encryptionKey = new byte[64];
			for (var i = 0; i < encryptionKey.Length; i++)
			{
				var c = deviceSpecificKey.ElementAt(i % deviceSpecificKey.Length);
				encryptionKey[i] = (byte)c;
			}

			return encryptionKey;
		}

		private static async Task<RealmConfiguration> GetConfig()
		{
			var encryptionKey = await GetKey().ConfigureAwait(false);
			var res = new RealmConfiguration();
			res.EncryptionKey = encryptionKey;
			res.SchemaVersion = 2;
			res.ShouldDeleteIfMigrationNeeded = false;
			res.MigrationCallback = Migrate;

			return res;
		}

		static void Migrate(Realms.Migration migration, ulong oldSchemaVersion)
		{
			EventLogger.LogEvent(string.Format("{0} Migrate {1} {2}", "RealmHelper", oldSchemaVersion, migration.NewRealm.Config.SchemaVersion));

			// Data from schema versions below 2 is discarded rather than converted, and User.SI is
			// cleared with it.
			if (oldSchemaVersion < 2)
			{
				var realm = migration.NewRealm;
				realm.RemoveAll<User>();
				realm.RemoveAll<PelvomexClaim>();
				realm.RemoveAll<UserAttribute>();
				User.SI = null;
			}
		}

		public static Realm GetInstance()
		{
			if (_config == null)
			{
				// Blocks until the asynchronous key lookup finishes.
				_config = GetConfig().Result;
			}

			try
			{
				return Realm.GetInstance(_config);
			}
			catch (RealmFileAccessErrorException ex)
			{
				EventLogger.TrackError("GetInstance", ex);
				Realm.DeleteRealm(new RealmConfiguration());
				User.SI = null;
				return Realm.GetInstance(_config);
			}
		}

		#endregion
	}
}
