namespace GalbeRel
{
    public class Resource : _Microsoft.Android.Resource.Designer.ResourceConstant
    {
    }
}
