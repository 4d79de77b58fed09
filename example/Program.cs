// Plays Unity's part for a scene with both scripts.
using System;
using UnityEngine;

// Arguments are loadtype, display rotation and orientation, then optionally nostore for a device
// without a store app; ten one-second frames run before the orientation query and tap.
AndroidJavaObject.rotation = int.Parse(args[1]);
AndroidJavaObject.orientation = int.Parse(args[2]);
Application.hasStoreApp = args.Length < 4 || args[3] != "nostore";
advertisement ad = new advertisement { loadtype = int.Parse(args[0]) };
moregames_airplants moregames = new moregames_airplants { button = new tk2dButton() };
for (int frame = 0; frame < 10; frame++) {
	ad.PlayFrame(1f);
	moregames.PlayFrame(1f);
}
Console.WriteLine("GetDeviceDefaultOrientation " + ad.GetDeviceDefaultOrientation());
moregames.button.Tap();
