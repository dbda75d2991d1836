using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Hosting;
using GalbeRel.ViewModels;
using Telerik.Maui.Controls.Compatibility;
using CommunityToolkit.Maui;
using Mopups.Hosting;

#if ANDROID
using Android.Content.Res;
#elif IOS
using Foundation;
using UIKit;
#elif WINDOWS
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using System;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.Maui.Controls.Platform;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media.Imaging;
#endif

namespace GalbeRel;

public static class MauiProgram
{
    private const string FontFamliyMaterialRegular = "MaterialRegular";
    private const string FontFamliyPdfExcelRegular = "PdfExcel";
    private const string FontFamilyStandardLightFont = "StandardLightFont";

    public static MauiApp CreateMauiApp()
    {
        SetPlatformSpecificHandlers();

        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .ConfigureMopups()
            .UseTelerik()
            .ConfigureFonts(fonts =>
            {
                fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
                fonts.AddFont("segmdl2.ttf", "SymbolFont");
                fonts.AddFont("themify.ttf", "SymbolFont2");
                fonts.AddFont("MaterialIcons-Regular.ttf", FontFamliyMaterialRegular);
                fonts.AddFont("PdfExcel.ttf", FontFamliyPdfExcelRegular);
                fonts.AddFont("Raleway-ExtraLight.ttf", "ExtendedExtraLightFont");
                fonts.AddFont("Montserrat-Light.ttf", FontFamilyStandardLightFont);
                
                //For comic sans
                fonts.AddFont("comicsans.ttf", "cs");
            });

        builder.ConfigureEffects(effects =>
        {
        });
        builder.ConfigureEssentials(essentials =>
        {
            essentials.UseVersionTracking();
        });

        // The API address ships in appsettings.json; GALBEREL_ApiUrl in the environment overrides it.
        builder.Configuration
            .AddJsonStream(typeof(MauiProgram).Assembly.GetManifestResourceStream("appsettings.json"))
            .AddEnvironmentVariables("GALBEREL_");
        ViewModelLocator.Settings = builder.Configuration;
        ViewModelLocator.HttpClient = new HttpClient { BaseAddress = new Uri(builder.Configuration["ApiUrl"].TrimEnd('/') + "/") };

        return builder.Build();
    }

    private static void SetPlatformSpecificHandlers()
    {
#if ANDROID
        EntryHandler.Mapper.AppendToMapping("Borderless", (handler, view) =>
        {
        });

        LabelHandler.Mapper.AppendToMapping("AdjustsFontSizeToFitWidth", (handler, view) =>
        {
        });

        PickerHandler.Mapper.AppendToMapping("Borderless", (handler, view) =>
        {
        });

        Microsoft.Maui.Handlers.RadioButtonHandler.Mapper.AppendToMapping("RadioButtonColors", (handler, view) =>
        {
            var radioButton = handler.PlatformView as Android.Widget.RadioButton;
            if (radioButton != null)
            {
                // Define the desired tint color
                var tintList = new Android.Content.Res.ColorStateList(
                    new[]
                    {
                    new[] { Android.Resource.Attribute.StateChecked }, // Checked state
                    new[] { -Android.Resource.Attribute.StateChecked } // Unchecked state
                    },
                    new[]
                    {
                    (int)Android.Graphics.Color.White, // Color for checked state
                    (int)Android.Graphics.Color.White  // Color for unchecked state
                    }
                );

                // Apply the tintList to the RadioButton
                radioButton.ButtonTintList = tintList;
            }
        });

#elif IOS
        EntryHandler.Mapper.AppendToMapping("Borderless", (handler, view) =>
        {
        });
        PickerHandler.Mapper.AppendToMapping("Borderless", (handler, view) =>
        {
        });
        SearchBarHandler.Mapper.AppendToMapping("FocusChange", (handler, view) =>
        {
        });
        SearchBarHandler.Mapper.AppendToMapping("RemovePadding", (handler, view) =>
        {
        });
        SearchBarHandler.Mapper.AppendToMapping("AlighLeft", (handler, view) =>
        {
        });
        LabelHandler.Mapper.AppendToMapping("AdjustsFontSizeToFitWidth", (handler, view) =>
        {
        });
        Microsoft.Maui.Handlers.ButtonHandler.Mapper.AppendToMapping(nameof(ButtonHandler), (handler, view) =>
        {
        });
        ButtonHandler.Mapper.AppendToMapping("FocusChange", (handler, view) =>
        {
        });
        CheckBoxHandler.Mapper.AppendToMapping(nameof(CheckBoxHandler), (handler, view) =>
        {
        });

        Microsoft.Maui.Handlers.RadioButtonHandler.Mapper.AppendToMapping("RadioButtonColors", (handler, view) =>
        {
        });
#endif
    }
}
