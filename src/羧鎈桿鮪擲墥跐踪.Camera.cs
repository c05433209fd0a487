public partial class 羧鎈桿鮪擲墥跐踪
{
    public 帀駐沨創猪潠傧簒 saved = new 帀駐沨創猪潠傧簒();

    public 羧鎈桿鮪擲墥跐踪(淪儳躑尙崹捡班笪 camera)
    {
        saved.暨狆殥毦曞藼姸崯(camera);
    }
}
