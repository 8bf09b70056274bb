/*
 * Collects photos for the assessment form held in Load and then passes the form on. PhotoList
 * feeds the tag view: taken photos come first, followed by one add-photo tile that RefreshUI
 * removes or restores against Load.MaxPhotos. Tapping the tile runs TakePicture, which checks
 * camera and storage permissions and inserts the new file at the front. Tapping a photo offers to
 * delete its file. Next replaces the form's PHOTO measurements with the current paths, adds the
 * form to the survey and calls the load's callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor.Data;
using ZalriNor.Models.Realm;
using Plugin.Media;
using ZalriNor.Extensions;
using Xamarin.Essentials;
using PCLStorage;

namespace ZalriNor.Views.Athena
{
    public partial class AthenaCameraPage : ContentPage
    {
        /// <summary>
        /// Kept so TakePicture can disable Next while a capture is in progress and enable it again
        /// afterwards.
        /// </summary>
        readonly ToolbarItem NextButton;

        readonly AthenaCameraPageLoad Load;
        public List<AthenaPhotoViewModel> PhotoList;

        /// <summary>
        /// Reentry guard for TakePicture: a second tap on the add tile while a capture is still
        /// awaiting returns at once. Every return path shown resets it.
        /// </summary>
        bool stillTaking;
        public AthenaCameraPage(AthenaCameraPageLoad load)
        {
            InitializeComponent();
            Load = load;
            Title = Load.PageTitle;

            // Starts with only the add-photo tile, so an empty page still offers a way to take the
            // first photo.
            PhotoList = new List<AthenaPhotoViewModel>() { new AthenaAddPhotoViewModel() };

            {
                ToolbarItem NextButton = new ToolbarItem
                {
                    Text = "Next",
                    Command = new Command(NextButtonClick),
                };
                this.NextButton = NextButton;
                ToolbarItems.Add(NextButton);
            }

            PhotosView.TagTapped += async (_, e) =>
            {
                if (e.Item is AthenaAddPhotoViewModel)
                {
                    TakePicture();
                }
                else if (e.Item is AthenaPhotoViewModel item)
                {
                    bool a = await DisplayAlert(
                        null,
                        $"Would you like to delete this photo?",
                        "Yes",
                        "Cancel");

                    if (a)
                    {
                        // The image file is deleted from local storage before the item leaves the
                        // list, so a confirmed delete also removes the stored image.
                        var file = await PCLStorage.FileSystem.Current.LocalStorage.GetFileAsync(item.FilePath);

                        await file.DeleteAsync();

                        PhotoList.Remove(item);
                        // If the removal drops the count below MaxPhotos, RefreshUI can bring the
                        // add tile back.
                        RefreshUI();
                    }
                }
            };

            RefreshUI();
            EventLogger.LogEvent(GetType().Name);
        }


        void NextButtonClick()
        {
            Utils.App.RealmWrite(() =>
            {
                // Matches are collected into a list before any are removed, so Measurements is not
                // changed while it is being enumerated. The prefix test ignores case.
                var list = Load.Form.Assessment.Measurements.Where(m => m.Name.StartsWith("PHOTO", StringComparison.OrdinalIgnoreCase)).ToList();

                foreach (var exiting in list)
                {
                    Load.Form.Assessment.RemoveMeasurementByName(exiting.Name);
                }

                // The index is the list position, and the add tile sits after the photos. For
                // example, [newer, older, add] writes PHOTO_0 = newer and PHOTO_1 = older, and the
                // tile is skipped.
                for (int i = 0; i < PhotoList.Count; i++)
                {
                    var item = PhotoList[i];

                    if (item is AthenaAddPhotoViewModel) { continue; }

                    Load.Form.Assessment.UM($"PHOTO_{i}", item.FilePath);
                }

            });

            Load.Survey.AddForm(Load.Form, false);

            Load.NextButtonCallback(Load.Survey);
        }

        async void TakePicture()
        {
            if (stillTaking) { return; }

            stillTaking = true;
            var camera = Plugin.Media.CrossMedia.Current;
            // The plugin is initialized before its availability flags are read.
            await camera.Initialize();

            if (!camera.IsCameraAvailable || !camera.IsTakePhotoSupported)
            {
                DisplayAlert("No Camera", "No camera available.", "OK");
                stillTaking = false;
                return;
            }

            // All three statuses are requested again if any one is not granted, then checked a
            // second time. Still lacking any one ends the capture.
            var cameraPermissionStatus = await Permissions.CheckStatusAsync<Permissions.Camera>();
            var readStoragePermissionStatus = await Permissions.CheckStatusAsync<Permissions.StorageRead>();
            var writeStoragePermissionStatus = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();

            if (
                cameraPermissionStatus != PermissionStatus.Granted ||
                readStoragePermissionStatus != PermissionStatus.Granted ||
                writeStoragePermissionStatus != PermissionStatus.Granted)
            {
                cameraPermissionStatus = await Permissions.RequestAsync<Permissions.Camera>();
                readStoragePermissionStatus = await Permissions.RequestAsync<Permissions.StorageRead>();
                writeStoragePermissionStatus = await Permissions.RequestAsync<Permissions.StorageWrite>();
            }

            if (
                cameraPermissionStatus != PermissionStatus.Granted ||
                readStoragePermissionStatus != PermissionStatus.Granted ||
                writeStoragePermissionStatus != PermissionStatus.Granted)
            {
                await DisplayAlert("Permissions Denied", "Unable to take photos.", "OK");
                stillTaking = false;
                return;
            }

            // The spinner shows and Next is off while the camera is open; both are restored on the
            // null-result path and after a photo is added.
            ActivitySpinner.IsVisible = true;
            NextButton.IsEnabled = false;

            // The file name comes from the current time. The directory combines the assessment
            // name and the survey pin, so photos are grouped per assessment and pin.
            string FileName = $"{DateTime.Now.ToFileNameString()}.png";

            var file = await camera.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
            {
                SaveToAlbum = false,
                Directory = $"{Load.Form.Assessment.AssessmentName}_{Load.Survey.GetPin()}",
                Name = FileName,
                DefaultCamera = Plugin.Media.Abstractions.CameraDevice.Rear,
                CompressionQuality = 90
            });


            // A null result (no photo returned, as when the capture is cancelled) resets the UI
            // and the guard without touching PhotoList.
            if (file == null)
            {
                ActivitySpinner.IsVisible = false;
                NextButton.IsEnabled = true;
                stillTaking = false;
                return;
            }
            Utils.LOG(file.Path ?? "");
            Utils.LOG($"{file.GetStream().Length / 1000d} kb");

            // Inserting at index 0 keeps the newest photo first and leaves the add tile last.
            PhotoList.Insert(0, new AthenaPhotoViewModel()
            {
                FilePath = file.Path,
            });
            RefreshUI();

            ActivitySpinner.IsVisible = false;
            NextButton.IsEnabled = true;
            stillTaking = false;
        }

        void RefreshUI()
        {
            // Clearing first makes the following assignment of the same list instance a real
            // change of value, so the view reads the list again.
            PhotosView.TagItems = null;

            // A MaxPhotos of -1 means no limit, so the add tile is left as it is.
            if (Load.MaxPhotos != -1)
            {
                // With MaxPhotos 3: three photos remove the tile. Deleting one gives 2 < 3, and a
                // new tile is appended at the end.
                if (PhotoList.Count(vm => !(vm is AthenaAddPhotoViewModel)) >= Load.MaxPhotos)
                {
                    var temp = PhotoList.FirstOrDefault(vm => vm is AthenaAddPhotoViewModel);
                    PhotoList.Remove(temp);
                }
                else
                {
                    if (!PhotoList.Any(vm => vm is AthenaAddPhotoViewModel))
                    {
                        PhotoList.Add(new AthenaAddPhotoViewModel());
                    }
                }
            }
            PhotosView.TagItems = PhotoList;
        }
    }
}
