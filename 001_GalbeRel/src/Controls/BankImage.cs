namespace GalbeRel.Controls
{
    /// <summary>
    /// The picture of a bank account, the sibling of CreditCardImage. No bank images ship with the
    /// app, so it shows a blank Icon whatever the BankType.
    /// </summary>
    public class BankImage : ContentView
    {
        public static readonly BindableProperty BankTypeProperty = BindableProperty.Create(
            nameof(BankType), typeof(string), typeof(BankImage), string.Empty);

        public BankImage()
        {
            Content = new Icon();
        }

        public string BankType
        {
            get => (string)GetValue(BankTypeProperty);
            set => SetValue(BankTypeProperty, value);
        }
    }
}
