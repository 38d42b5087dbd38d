/*
 * Headless xUnit tests check that the application gives a desktop lifetime a themed main window
 * and exposes a bundled serif font resource; the assembly attribute makes
 * AppTests.BuildAvaloniaApp build the test application.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Media;
using Avalonia.Styling;
using Xunit;

[assembly: AvaloniaTestApplication(typeof(AndroidDebloater.Tests.AppTests))]

namespace AndroidDebloater.Tests;

public class AppTests
{
    /// <summary>
    /// Skia with real headless drawing lets the font test resolve actual typefaces.
    /// </summary>
    public static AppBuilder BuildAvaloniaApp() => AppBuilder.Configure<App>()
        .UseSkia()
        .UseHeadless(new AvaloniaHeadlessPlatformOptions { UseHeadlessDrawing = false });

    [AvaloniaFact]
    public void DesktopLifetimeGetsThemedMainWindow()
    {
        var desktop = new ClassicDesktopStyleApplicationLifetime();
        // The assertions below expect this hook to assign the lifetime's MainWindow.
        new App { ApplicationLifetime = desktop }.OnFrameworkInitializationCompleted();

        var window = Assert.IsType<MainWindow>(desktop.MainWindow);
        window.Show();
        Assert.Equal(Color.Parse("#F3F3F5"), Assert.IsAssignableFrom<ISolidColorBrush>(window.Background).Color);

        // Changing only the theme variant must switch the background from the light to the dark
        // color.
        window.RequestedThemeVariant = ThemeVariant.Dark;
        Assert.Equal(Color.Parse("#121215"), Assert.IsAssignableFrom<ISolidColorBrush>(window.Background).Color);
    }

    [AvaloniaFact]
    public void InstrumentFontLoadsTheBundledSerif()
    {
        var family = Assert.IsType<FontFamily>(Application.Current!.FindResource("InstrumentFont"));

        Assert.True(FontManager.Current.TryGetGlyphTypeface(new Typeface(family), out var glyphTypeface));
        Assert.Equal("Instrument Serif", glyphTypeface.FamilyName);
    }
}
