/*
 * Completes a login once a token is in hand: PullUser fetches the user's attributes and, for every
 * account except one hard-coded email, their assessments, medications, the products those
 * medications reference, and complications, then builds a User from the results. The fetches run
 * in sequence, and any failure logs the response, shows the same retry message, hides the spinner
 * and stops without saving. After a successful pull, claim and user-type checks run on the main
 * thread. They lead to the email confirmation page, an invalid-account message, or saving the user
 * and running the completion path chosen by the load's flags. PullProvider skips the fetches and
 * applies only the claim checks.
 */
using System;
using System.Collections.Generic;
using Pelvomex.Shared.Enums;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.ViewModels;
using ZalriNor.Views.Core.Login;
using Xamarin.Forms;
using ServiceBridge = ZalriNor.Services.Pelvomex.ServiceBridge;

[assembly: Xamarin.Forms.Dependency(typeof(ZalriNor.Services.Login.PullUserHelper))]

namespace ZalriNor.Services.Login
{
	public class PullUserHelper : IPullUserHelper
	{
		/// <summary>
		/// Being async void, the caller cannot await this; success and failure are reported only
		/// through the load's callbacks and navigation.
		/// </summary>
		public async void PullUser(LoginHelperLoad load, string email, string pass, PelvomexToken userToken)
        {
            load.ShowSpinner(null);
            User user;
            // Starts empty so a 204 No Content reply leaves an empty list instead of parsing an
            // empty body.
            List<UserAttribute> userAttributes = new List<UserAttribute>();

            //get UserAttributes
            ServerResponse attributeResponse =
	            await ServiceBridge.GetUserAttributesWithToken(userToken);
            // Any 2xx passes this check, while the later fetches demand exactly 200.
            if (!attributeResponse.IsSuccessStatusCode)
            {
	            EventLogger.LogError(
		            $"{GetType().Name} {nameof(PullUser)} {nameof(ServiceBridge)}.{nameof(ServiceBridge.GetUserAttributesWithToken)} {attributeResponse.Code}",
		            attributeResponse);

	            load.DisplayMessage("There was a problem pulling your data. Please try again.");
	            load.HideSpinner();
	            return;
            }
            
            if (attributeResponse.Code != 204)
            {
	            userAttributes = UserAttribute.FromJson(attributeResponse.ResponseString);
            }

            // That account is created with null assessments, products, doses and complications.
            if (email != "sharedclinic@clinic.example")
            {
	            // Stays empty when there are no doses, so no product request is made and
	            // User.Create still gets a list.
	            List<FdaNdcProduct> products = new List<FdaNdcProduct>();

	            ServerResponse assessmentResponse = await ServiceBridge.GetUserAssessments(userToken);
	            if (assessmentResponse.Code != 200)
	            {
					EventLogger.LogError(
			            $"{GetType().Name} {nameof(PullUser)} {nameof(ServiceBridge)}.{nameof(ServiceBridge.GetUserAssessments)} {assessmentResponse.Code}",
			            assessmentResponse);

					load.DisplayMessage("There was a problem pulling your data. Please try again.");
		            load.HideSpinner();
		            return;
	            }

	            List<Assessment> assessments = Assessment.FromJson(assessmentResponse.ResponseString);

	            ServerResponse doseResponse = await ServiceBridge.GetUserMedications(userToken);
	            if (doseResponse.Code != 200)
	            {
					EventLogger.LogError(
			            $"{GetType().Name} {nameof(PullUser)} {nameof(ServiceBridge)}.{nameof(ServiceBridge.GetUserMedications)} {doseResponse.Code}",
			            doseResponse);

					load.DisplayMessage("There was a problem pulling your data. Please try again.");
		            load.HideSpinner();
		            return;
	            }

	            List<Dose> doses = Dose.FromJson(doseResponse.ResponseString);

	            if (doses.Count > 0)
	            {
		            // One id per dose with duplicates kept: three doses of one product send that
		            // product's id three times.
		            List<string> dosesProductIds = new List<string>();
		            foreach (Dose d in doses)
		            {
			            dosesProductIds.Add(d.FdaNdcProductId);
		            }

		            ServerResponse productResponse = await ServiceBridge.GetProducts(dosesProductIds, userToken);
		            if (productResponse.Code != 200)
		            {
						EventLogger.LogError(
				            $"{GetType().Name} {nameof(PullUser)} {nameof(ServiceBridge)}.{nameof(ServiceBridge.GetProducts)} {productResponse.Code}",
				            productResponse);

						load.DisplayMessage("There was a problem pulling your data. Please try again.");
			            load.HideSpinner();
			            return;
		            }

		            products = Newtonsoft.Json.JsonConvert.DeserializeObject<List<FdaNdcProduct>>(productResponse.ResponseString);
	            }

	            ServerResponse complicationResponse =
		            await ServiceBridge.GetUserComplications(userToken);
	            if (complicationResponse.Code != 200)
	            {
					EventLogger.LogError(
			            $"{GetType().Name} {nameof(PullUser)} {nameof(ServiceBridge)}.{nameof(ServiceBridge.GetUserComplications)} {complicationResponse.Code}",
			            complicationResponse);

					load.DisplayMessage("There was a problem pulling your data. Please try again.");
		            load.HideSpinner();
		            return;
	            }

	            List<Complication> complications = Complication.FromJson(complicationResponse.ResponseString);

	            user = User.Create(userToken, pass, userAttributes, assessments, products, doses, complications);
            }
            else
            {
	            user = User.Create(userToken, pass, userAttributes, null, null, null, null);
            }

            UserType userType = user.GetUserType();

            // Navigation, messages and the database save are posted to the UI thread.
            Device.BeginInvokeOnMainThread(() =>
            {
	            // QuickConnect logins skip the claim and user-type checks and are saved straight
	            // away.
	            if (load.IsComingFromQuickConnect)
	            {
		            EventLogger.LogEvent(this.GetType().Name + " QuickConnect Login Successful");

		            SaveUserAndInitiateLoginProcess(load, user);
		            load.HideSpinner();
		            return;
	            }

				if (userType == UserType.PATIENT || userType == UserType.CLINIC)
				{
					// Email confirmation is checked first, so an account failing both claims sees
					// the confirmation page rather than the invalid-account message.
					if (!user.HasThisClaimTrue("https://pelvomex.com/claims/validated-email"))
					{
						EventLogger.LogEvent(this.GetType().Name + " Need To Confirm Email Address");

						load.Navigation.PushAsync(new ConfirmAccountPage(load.ViewModel, user.Email, user.Pass));
					}
					else if (!user.HasThisClaimTrue("https://pelvomex.com/claims/valid-user"))
					{
						EventLogger.LogError(this.GetType().Name + " Invalid User");

						load.DisplayMessage.Invoke("This account is not valid");
					}
					else
					{
						EventLogger.LogEvent(this.GetType().Name + " Login Successful");

						SaveUserAndInitiateLoginProcess(load, user);
					}
				}
				else if (userType == UserType.REMOTE)
				{
					// Remote users are saved without any claim check.
					EventLogger.LogEvent(this.GetType().Name + " Login Remote Successful");

					SaveUserAndInitiateLoginProcess(load, user);
				}

				// User types other than patient, clinic and remote reach here with nothing saved
				// and no message shown.
				load.HideSpinner();
			});
		}

		public void PullProvider(LoginHelperLoad load, string pass, PelvomexToken userToken)
		{
			load.ShowSpinner(null);

			// Only the token and password are used; no server data is fetched for providers.
			User user = User.Create(userToken, pass, null, null, null, null, null);


			Device.BeginInvokeOnMainThread(() =>
			{
				if (!user.HasThisClaimTrue("https://pelvomex.com/claims/validated-email"))
				{
					EventLogger.LogEvent(this.GetType().Name + " Need To Confirm Email Address");

					load.Navigation.PushAsync(new ConfirmAccountPage(load.ViewModel, user.Email, user.Pass));
				}
				else if (!user.HasThisClaimTrue("https://pelvomex.com/claims/valid-user"))
				{
					EventLogger.LogError(this.GetType().Name + " Invalid User");

					load.DisplayMessage.Invoke("This account is not valid");
				}
				else
				{
					EventLogger.LogEvent(this.GetType().Name + " Login Successful");

					SaveUserAndInitiateLoginProcess(load, user);
				}
			});

			// This runs right after the checks are posted, not after they finish, so the spinner
			// can hide before navigation starts.
			load.HideSpinner();
		}

		/// <summary>
		/// The user is saved before any continuation runs; QuickConnect wins over SignUp if both
		/// flags are set, and otherwise the sign-in callback runs.
		/// </summary>
		static void SaveUserAndInitiateLoginProcess(LoginHelperLoad load, User user)
		{
			App.SaveUserToDatabase(user);

			if (load.IsComingFromQuickConnect)
			{
				App.InitiateLoginProcess(false);
			}
			else if (load.IsComingFromSignUp)
			{
				load.ViewModel.SignUpCompletedCallback.Execute(load.Navigation);
			}
			else
			{
				load.ViewModel.SignInCompletedCallback.Execute(load.Navigation);
			}
		}
	}
}
