// Stand-in for the SPShareUtility share plugin: there is no share sheet, so it prints what it would hand the device.
using System;
using UnityEngine;

public static class SPShareUtility
{
    public static void ShareMedia(string caption, string message, Texture2D texture)
    {
        Console.WriteLine("Share: caption \"" + caption + "\", message \"" + message + "\", image "
            + texture.width + "x" + texture.height);
    }
}
