using System;
using Keepass2android.Javafilestorage;
using Xunit;

namespace Bindings.Tests.P002 {
	public class StorageBaseTests {
		[Fact]
		public void ConnectionInfoKeepsItsFields ()
		{
			var ci = new ConnectionInfo { Url = "https://host/dav/", Username = "user", Password = "pw" };
			Assert.Equal (("https://host/dav/", "user", "pw"), (ci.Url, ci.Username, ci.Password));
		}

		[Fact]
		public void AsyncTaskResultCarriesAResultOrAnError ()
		{
			var value = new Java.Lang.Object ();
			var ok = new AsyncTaskResult (value);
			Assert.Same (value, ok.Result);
			Assert.Null (ok.Error);

			var error = new UserInteractionRequiredException ("sign in first", null!);
			var failed = new AsyncTaskResult (error);
			Assert.Null (failed.Result);
			Assert.Same (error, failed.Error);
			Assert.Equal ("sign in first", failed.Error!.Message);
		}

		[Fact]
		public void ConstantsAgreeAcrossTheirThreeHomes ()
		{
#pragma warning disable CS0618
			Assert.Equal (
				(IJavaFileStorage.ExtraAlwaysReturnSuccess, IJavaFileStorage.ExtraErrorMessage, IJavaFileStorage.ExtraIsForSave, IJavaFileStorage.ExtraPath, IJavaFileStorage.ExtraProcessName, IJavaFileStorage.ProcessNameFileUsageSetup, IJavaFileStorage.ProcessNameSelectfile),
				(JavaFileStorage.ExtraAlwaysReturnSuccess, JavaFileStorage.ExtraErrorMessage, JavaFileStorage.ExtraIsForSave, JavaFileStorage.ExtraPath, JavaFileStorage.ExtraProcessName, JavaFileStorage.ProcessNameFileUsageSetup, JavaFileStorage.ProcessNameSelectfile));
			Assert.Equal (
				(IJavaFileStorage.ExtraAlwaysReturnSuccess, IJavaFileStorage.ExtraErrorMessage, IJavaFileStorage.ExtraIsForSave, IJavaFileStorage.ExtraPath, IJavaFileStorage.ExtraProcessName, IJavaFileStorage.ProcessNameFileUsageSetup, IJavaFileStorage.ProcessNameSelectfile),
				(JavaFileStorageBase.InterfaceConsts.ExtraAlwaysReturnSuccess, JavaFileStorageBase.InterfaceConsts.ExtraErrorMessage, JavaFileStorageBase.InterfaceConsts.ExtraIsForSave, JavaFileStorageBase.InterfaceConsts.ExtraPath, JavaFileStorageBase.InterfaceConsts.ExtraProcessName, JavaFileStorageBase.InterfaceConsts.ProcessNameFileUsageSetup, JavaFileStorageBase.InterfaceConsts.ProcessNameSelectfile));
			var codes = new [] { IJavaFileStorage.MagicNumberJfs, IJavaFileStorage.ResultFullFilenameSelected, IJavaFileStorage.ResultFilechooserPrepared, IJavaFileStorage.ResultFileusagePrepared };
			Assert.Equal (codes, new [] { JavaFileStorage.MagicNumberJfs, JavaFileStorage.ResultFullFilenameSelected, JavaFileStorage.ResultFilechooserPrepared, JavaFileStorage.ResultFileusagePrepared });
			Assert.Equal (codes, new [] { JavaFileStorageBase.InterfaceConsts.MagicNumberJfs, JavaFileStorageBase.InterfaceConsts.ResultFullFilenameSelected, JavaFileStorageBase.InterfaceConsts.ResultFilechooserPrepared, JavaFileStorageBase.InterfaceConsts.ResultFileusagePrepared });
#pragma warning restore CS0618
		}
	}
}
