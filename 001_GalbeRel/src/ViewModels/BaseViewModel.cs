/*
 * SetProperty stores a changed value, runs an optional callback, then raises PropertyChanged; the
 * stores build their subjects on that callback. Validate runs every DataAnnotations attribute on
 * the object and replaces all entries in Errors. ValidateField checks one property by name and
 * sets or clears only its entry. Both raise HasErrors and IsValid so bindings refresh.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace GalbeRel.ViewModels
{
    /// <summary>
    /// Base of the view-models and stores: change notification, DataAnnotations validation into
    /// <see cref="Errors"/>, and JSON deep copy and compare.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        private string _title = string.Empty;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public ErrorCollection Errors { get; } = new ErrorCollection();

        public bool HasErrors => Errors.Any;

        public bool IsValid => !HasErrors;

        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "", Action onChanged = null)
        {
            // Uses default equality, which is reference equality for lists: assigning the same
            // list instance notifies nothing, while a new list with equal items does.
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            // The callback runs before PropertyChanged, so subjects emit the new value before
            // bindings react.
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Takes the callback as the third positional argument and forwards it to the other
        /// overload.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, Action onChangedAction, [CallerMemberName] string propertyName = "")
        {
            return SetProperty(ref backingStore, value, propertyName, onChangedAction);
        }

        public void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual bool Validate()
        {
            var results = new List<ValidationResult>();
            // Passing true checks every attribute, not just Required.
            Validator.TryValidateObject(this, new ValidationContext(this), results, true);
            Errors.Set(results);
            OnPropertyChanged(nameof(HasErrors));
            OnPropertyChanged(nameof(IsValid));
            return !HasErrors;
        }

        public void ValidateField([CallerMemberName] string propertyName = "")
        {
            // Only public properties are found; an unknown name returns without touching Errors.
            var property = GetType().GetProperty(propertyName);
            if (property == null)
                return;

            var results = new List<ValidationResult>();
            Validator.TryValidateProperty(property.GetValue(this), new ValidationContext(this) { MemberName = propertyName }, results);
            // Keeps just the first message; a valid value stores null, which removes the entry.
            Errors[propertyName] = results.FirstOrDefault()?.ErrorMessage;
            OnPropertyChanged(nameof(HasErrors));
            OnPropertyChanged(nameof(IsValid));
        }

        protected T Clone<T>(T source)
        {
            // Copies through JSON text, so only serialized members carry over and the copy shares
            // no references with the source; null gives default.
            return source == null ? default : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }

        protected bool AreEqual<T>(T first, T second)
        {
            // Two objects count as equal when their JSON text matches, so members that are not
            // serialized are ignored.
            return JsonConvert.SerializeObject(first) == JsonConvert.SerializeObject(second);
        }
    }

    /// <summary>
    /// Validation messages by property name; a name without a message reads as null.
    /// </summary>
    public class ErrorCollection : INotifyPropertyChanged
    {
        private readonly Dictionary<string, string> _errors = new Dictionary<string, string>();

        public event PropertyChangedEventHandler PropertyChanged;

        public bool Any => _errors.Count > 0;

        public string this[string key]
        {
            // A null key or a name without an entry reads as null rather than throwing.
            get => key != null && _errors.TryGetValue(key, out var message) ? message : null;
            set
            {
                if (value == null)
                    _errors.Remove(key);
                else
                    _errors[key] = value;
                // "Item" is the CLR name of the indexer, so bindings to it refresh.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item"));
            }
        }

        internal void Set(IEnumerable<ValidationResult> results)
        {
            _errors.Clear();
            foreach (var result in results)
                foreach (var member in result.MemberNames.DefaultIfEmpty(string.Empty))
                    if (!_errors.ContainsKey(member))
                        _errors[member] = result.ErrorMessage;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item"));
        }
    }
}
