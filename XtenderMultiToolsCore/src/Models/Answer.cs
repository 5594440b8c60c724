/*
 * Holds one keyed answer and keeps its validity and dependent views in step with its value.
 * Setting FinalAnswer re-runs Condition. A change of value or of IsErrored raises AnswerChanged
 * and refreshes FinalAnswerRenderer, which reads and writes through a supplied Get/Set pair keyed
 * by Key. Assigning Choices rebuilds FilteredChoices through FilteredChoicesFunc, and that rebuild
 * re-assigns the answer so validity is rechecked.
 */
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using static XtenderMultiTools.Core.Models.Answer;

namespace XtenderMultiTools.Core.Models
{
	public class Answer : MvxNotifyPropertyChanged
	{
		#region Auto Properties
		public delegate void AnswerChangedEventHandler(object sender, EventArgs e);

		public event AnswerChangedEventHandler AnswerChanged;

		public enum AnswerType
		{
			Combobox,
			Entry,
			Number,
		}

		private string _finalAnswer;

		private AnswerType _type;

		private List<string> _choices = new List<string>();

		private bool _isErrored;

		/// <summary>
		/// By default an answer is valid only when it has non-whitespace text, so a null or blank
		/// FinalAnswer is errored.
		/// </summary>
		private Func<string, bool> _condition = param => !string.IsNullOrWhiteSpace(param);

		private string _unit = string.Empty;

		private string _key = string.Empty;

		public (Func<string, string> Get, Action<string, string> Set) FinalAnswerRendererFunc { get => _finalAnswerRendererFunc; set => SetProperty(ref _finalAnswerRendererFunc, value); }

		private string _latestDefaultValue;

		private (Func<string, string> Get, Action<string, string> Set) _finalAnswerRendererFunc;

		private Func<List<string>, List<string>> _filteredChoicesFunc = choices => choices;

		private MvvmCross.ViewModels.MvxObservableCollection<string> _filteredChoices = new MvxObservableCollection<string>();

		private Func<string> _finalAnswerDefaultFunc = () => null;

		private string _note = string.Empty;

		#endregion

		#region Properties
		public AnswerType Type { get => _type; set => SetProperty(ref _type, value); }

		public List<string> Choices
		{
			get => _choices;
			set
			{
				SetProperty(ref _choices, value);
				RaiseFilteredChoicesChanged();
			}
		}

		public string FinalAnswer
		{
			get => _finalAnswer;
			set
			{
				// The error check below runs even when the value is unchanged, so re-assigning the
				// same value re-validates after Condition's inputs change.
				bool dirty = _finalAnswer != value;

				if (dirty)
				{
					SetProperty(ref _finalAnswer, value);
				}

				var oldErrored = IsErrored;

				CheckIfErrored();

				if (dirty || oldErrored != IsErrored)
				{
					AnswerChanged?.Invoke(this, new EventArgs());

					RaisePropertyChanged(nameof(FinalAnswerRenderer));
				}
			}
		}

		public string FinalAnswerRenderer
		{
			get => FinalAnswerRendererFunc.Get(Key);

			set => FinalAnswerRendererFunc.Set(Key, value);
		}

		public bool IsErrored
		{
			get => _isErrored;
			private set => SetProperty(ref _isErrored, value);
		}

		public string Unit { get => _unit; set => SetProperty(ref _unit, value); }

		public string Key { get => _key; private set => SetProperty(ref _key, value); }

		public Func<string, bool> Condition { get => _condition; set => SetProperty(ref _condition, value); }

		public Func<List<string>, List<string>> FilteredChoicesFunc { get => _filteredChoicesFunc; set => SetProperty(ref _filteredChoicesFunc, value); }

		public MvxObservableCollection<string> FilteredChoices
		{
			get => _filteredChoices;
			set
			{
				// Re-assigning the prior answer re-runs Condition against the new list. For a
				// Combobox, an answer missing from that list becomes errored.
				var prev = FinalAnswer;
				SetProperty(ref _filteredChoices, value);
				FinalAnswer = prev;
			}
		}

		public Func<string> FinalAnswerDefaultFunc { get => _finalAnswerDefaultFunc; set => SetProperty(ref _finalAnswerDefaultFunc, value); }

		public string Note { get => _note; set => SetProperty(ref _note, value); }

		#endregion

		#region CTOR
		public Answer()
		{
		}

		public Answer(string key = "", AnswerType type = AnswerType.Combobox, string unit = "") : this()
		{
			Key = key;
			Type = type;
			// This check still uses the default non-blank rule, so an answer created with no value
			// starts errored.
			CheckIfErrored();
			Unit = unit;
			if (type == AnswerType.Combobox)
			{
				Condition = param => FilteredChoices.Contains(param);
			}
		}
		#endregion
		#region Methods

		public void CheckIfErrored()
		{
			IsErrored = !Condition(FinalAnswer);
		}

		public void RaiseFilteredChoicesChanged()
		{
			FilteredChoices = new MvxObservableCollection<string>(FilteredChoicesFunc(Choices));

			RaisePropertyChanged(nameof(FinalAnswerRenderer));
		}

		public void LanguageChanged()
		{
			var answer = FinalAnswer;
			// Blanking and then restoring makes both assignments count as changes. AnswerChanged
			// and the renderer refresh therefore fire even though the value ends where it began.
			if (FinalAnswer != string.Empty)
				FinalAnswer = string.Empty;
			FinalAnswer = answer;

			RaisePropertyChanged(nameof(Note));
			RaisePropertyChanged(nameof(Unit));

			RaiseFilteredChoicesChanged();
		}

		public void ReloadDefault(bool force = false)
		{
			var answer = FinalAnswerDefaultFunc();

			// An answer the user left at the previous default is replaced. If the last default was
			// "5", an answer of "5" takes the new default, while "9" is kept unless force is true.
			// Both values start null, so the first call applies the default.
			if (force || FinalAnswer == _latestDefaultValue)
			{
				FinalAnswer = answer;
				_latestDefaultValue = answer;
			}
		}

		#endregion
	}
}
