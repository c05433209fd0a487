public partial class 羧鎈桿鮪擲墥跐踪
{
    public CameraView saved = new CameraView();

    /// <summary>
    /// Hands the camera to a method of saved once, when the object is built.
    /// </summary>
    public 羧鎈桿鮪擲墥跐踪(OrbitCamera camera)
    {
        saved.暨狆殥毦曞藼姸崯(camera);
    }
}
