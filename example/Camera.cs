// The camera in front of the cube (the host's part): draws the face the user holds up.
using System;

public static class Camera
{
    public static void Show(string face) => throw new NotImplementedException();
}
