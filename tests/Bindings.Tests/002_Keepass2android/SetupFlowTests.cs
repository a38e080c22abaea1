using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Keepass2android.Javafilestorage;
using Xunit;

namespace Bindings.Tests.P002 {
	/// <summary>A caller's setup activity, reached from Java through its callable wrapper.</summary>
	sealed class SetupActivity : Activity, IJavaFileStorage.IFileStorageSetupActivity {
		public SetupActivity (string path, string process) { Path = path; ProcessName = process; }
		public bool IsForSave => true;
		public string? Path { get; }
		public string? ProcessName { get; }
		public Bundle? State { get; } = new Bundle ();
	}

	/// <summary>A caller's activity that starts the storages' processes; it records what they ask of it.</summary>
	sealed class InitiatorActivity : Activity, IJavaFileStorage.IFileStorageSetupInitiatorActivity {
		public readonly List<string> Calls = new ();
		public Activity? Activity => this;
		public void OnImmediateResult (int requestCode, int result, Intent? data) => Calls.Add ($"immediate {requestCode} {result} {data?.GetStringExtra (IJavaFileStorage.ExtraPath)}");
		public void PerformManualFileSelect (bool isForSave, int requestCode, string? protocolId) => Calls.Add ($"manual {isForSave} {requestCode} {protocolId}");
		public void StartFileUsageProcess (string? path, int requestCode, bool alwaysReturnSuccess) => Calls.Add ($"usage {path} {requestCode} {alwaysReturnSuccess}");
		public void StartSelectFileProcess (string? path, bool isForSave, int requestCode) => Calls.Add ($"select {path} {isForSave} {requestCode}");
	}

	/// <summary>A caller's Google Drive storage with its own scope and application name.</summary>
	sealed class NotesDrive : GoogleDriveFullFileStorage {
		protected override string ScopeString => "https://example.org/auth/notes";
		protected override string ApplicationName => "Example Notes";
	}

	/// <summary>The stand-in sign-in that the setup activity completes, and the setup steps that rest on it.</summary>
	public class SetupFlowTests {
		const string Usage = IJavaFileStorage.ProcessNameFileUsageSetup, Select = IJavaFileStorage.ProcessNameSelectfile;

		/// <summary>Runs the setup activity through its steps; the sign-in screen it starts answers with resultCode and data.</summary>
		internal static SetupActivity SignIn (IJavaFileStorage s, string path, string process = Usage, int resultCode = Activity.ResultOk, Intent? data = null)
		{
			var activity = new SetupActivity (path, process);
			s.OnCreate (activity, null);
			s.OnStart (activity);
			s.OnResume (activity);
			Assert.False (activity.IsFinishing);
			Assert.Equal ("keepass2android.javafilestorage.SIGN_IN", activity.LastStartedIntent!.Action);
			s.OnActivityResult (activity, activity.LastRequestCode, resultCode, data);
			Assert.True (activity.IsFinishing);
			return activity;
		}

		[Fact]
		public void SignInThroughTheSetupActivityPreparesFileUsage ()
		{
			var s = new DropboxV2Storage (CloudStorageTests.App, "key", "secret", true);
			const string path = "dropbox://db.kdbx";
			var initiator = new InitiatorActivity ();
			Assert.True (s.RequiresSetup (path));
			Assert.Throws<UserInteractionRequiredException> (() => s.PrepareFileUsage (CloudStorageTests.App, path));
			s.PrepareFileUsage (initiator, path, 7, true);
			s.StartSelectFile (initiator, true, 9);

			var activity = SignIn (s, path);
			Assert.Equal (IJavaFileStorage.ResultFileusagePrepared, activity.ResultCode);
			Assert.Equal (path, activity.ResultData!.GetStringExtra (IJavaFileStorage.ExtraPath));
			Assert.True (activity.ResultData.GetBooleanExtra (IJavaFileStorage.ExtraIsForSave, false));
			Assert.False (s.RequiresSetup (path));
			s.PrepareFileUsage (CloudStorageTests.App, path);
			s.PrepareFileUsage (initiator, path, 8, false);
			Assert.Equal (new [] { "usage dropbox://db.kdbx 7 True", "select dropbox:// True 9", $"immediate 8 {IJavaFileStorage.ResultFileusagePrepared} dropbox://db.kdbx" }, initiator.Calls);

			var again = new SetupActivity ("dropbox://", Select);
			s.OnCreate (again, null);
			s.OnResume (again);
			Assert.Null (again.LastStartedIntent);
			Assert.Equal (IJavaFileStorage.ResultFilechooserPrepared, again.ResultCode);
			Assert.False (new DropboxV2Storage (CloudStorageTests.App, "key", "secret", true).IsConnected);
		}

		[Fact]
		public void GoogleDriveSignsInTheAccountThatTheSignInScreenReturns ()
		{
			var s = new NotesDrive ();
			var account = "u" + Guid.NewGuid ().ToString ("N") [..8] + "@example.org";
			Assert.True (s.RequiresSetup (s.GetRootPathForAccount (account)));
			var activity = SignIn (s, "gdrive://", Select, data: new Intent ().PutExtra ("authAccount", account));
			var asked = activity.LastStartedIntent!;
			Assert.Equal (("https://example.org/auth/notes", "Example Notes"), (asked.GetStringExtra ("scope"), asked.GetStringExtra ("applicationName")));
			Assert.Equal (IJavaFileStorage.ResultFilechooserPrepared, activity.ResultCode);
			Assert.Equal (account, activity.ResultData!.GetStringExtra ("authAccount"));
			Assert.False (s.RequiresSetup (s.GetRootPathForAccount (account) + "db.kdbx"));
			Assert.True (s.RequiresSetup ("gdrive://other@example.org/db.kdbx"));
		}

		[Fact]
		public void SetupEndsWithTheErrorWhenSignInIsCancelledDeniedOrHasNoAccount ()
		{
			var s = CloudStorageTests.Storage ("pcloud-setup");
			const string path = "pcloud-setup://db.kdbx";
			Assert.Equal ("Sign-in was cancelled", SignIn (s, path, resultCode: Activity.ResultCanceled).ResultData!.GetStringExtra (IJavaFileStorage.ExtraErrorMessage));
			Assert.Equal ("No account was chosen", SignIn (new GoogleDriveFullFileStorage (), "gdrive://", Select).ResultData!.GetStringExtra (IJavaFileStorage.ExtraErrorMessage));

			var other = new SetupActivity (path, Usage);
			s.OnActivityResult (other, 1, Activity.ResultOk, null);
			Assert.False (other.IsFinishing);

			var denied = new SetupActivity (path, Usage);
			s.OnRequestPermissionsResult (denied, 1, new [] { "android.permission.INTERNET" }, new [] { -1 });
			Assert.Equal ((Activity.ResultCanceled, "Permission denied"), (denied.ResultCode, denied.ResultData!.GetStringExtra (IJavaFileStorage.ExtraErrorMessage)));
			Assert.True (s.RequiresSetup (path));

			var granted = new SetupActivity (path, Usage);
			s.OnRequestPermissionsResult (granted, 1, new [] { "android.permission.INTERNET" }, new [] { 0 });
			Assert.Equal (IJavaFileStorage.ResultFileusagePrepared, granted.ResultCode);
			Assert.False (s.RequiresSetup (path));
		}
	}
}
