using Microsoft.Maui.Controls;
using GalbeRel.DTOs;

namespace GalbeRel.Views.Home
{
    public partial class HomePage : ContentPage
    {
        private sealed partial class nq
        {
            public nq()
            {
            }
        }
    }
}
