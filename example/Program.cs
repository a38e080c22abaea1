// Plays the app's part: starts the runtime stand-in (on first use) and makes one call into each part,
// printing what came back.
using System;
using System.Linq;
using Com.Pcloud.Sdk.Internal.Networking;
using Group.Pals.Android.Lib.UI.Filechooser.Utils.History;

var error = new APIHttpException (404, "no such folder");
Console.WriteLine ($"005 PCloudBindings: APIHttpException code {error.Code}, message \"{error.Message}\"");

// Three URIs go into a store built with 2, so the printed list shows what it keeps when the number
// of pushes exceeds that argument.
var history = new HistoryStore (2);
foreach (var name in new [] { "a", "b", "c" })
	history.Push (Android.Net.Uri.Parse ("content://example/" + name));
Console.WriteLine ("001 AndroidFileChooserBinding: history keeps " + string.Join (", ", history.Items ().Cast<object> ()));

var db = new Com.Keepassdroid.Database.PwDatabaseV3 ();
var group = db.CreateGroup ();
group.InitNewGroup ("General", db.NewGroupId ());
// The group is attached under RootGroup before the entry is created in it and added.
db.AddGroupTo (group, db.RootGroup);
var entry = new Com.Keepassdroid.Database.PwEntryV3 (group);
entry.SetTitle ("Example", db);
entry.SetPassword ("secret", db);
db.AddEntryTo (entry, group);
// The master key is set before saving. The null! passes null as the second argument without a
// nullable warning.
db.SetMasterKey ("example-password", null!);
var path = System.IO.Path.Combine (System.IO.Path.GetTempPath (), "example.kdb");
// The using block disposes the stream before FileInfo reads the length, so the printed size counts
// everything Output wrote.
using (var file = System.IO.File.Create (path))
	new Com.Keepassdroid.Database.Save.PwDbV3Output (db, file).Output ();
Console.WriteLine ($"003 KP2AKdbLibraryBinding: saved {path}, {new System.IO.FileInfo (path).Length} bytes");

var field = new Keepass2android.Kbbridge.StringForTyping { Key = "Password", Value = "secret", DisplayName = "Password" };
Keepass2android.Kbbridge.KeyboardData.AvailableFields = new System.Collections.Generic.List<Keepass2android.Kbbridge.StringForTyping> { field };
Console.WriteLine ($"004 Kp2aKeyboardBinding: keyboard has data: {Keepass2android.Kbbridge.KeyboardData.HasData}, offers \"{field.Clone ().DisplayName}\"");

// Gensalt(4) asks for bcrypt cost 4, which means 2^4 = 16 key-expansion rounds. Checkpw rehashes
// "secret" with the salt stored in the hash and compares the results, so it prints True.
var hash = Com.Jcraft.Jsch.Jbcrypt.BCrypt.Hashpw ("secret", Com.Jcraft.Jsch.Jbcrypt.BCrypt.Gensalt (4));
Console.WriteLine ($"002 JavaFileStorageBindings: bcrypt hash {hash}, password checks {Com.Jcraft.Jsch.Jbcrypt.BCrypt.Checkpw ("secret", hash)}");
