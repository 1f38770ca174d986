/*
 * Renders a search form for a RicercaNucleoDTO by building the DevExpress form layout in code, and
 * every editor reads from and writes straight back into the Model parameter. BuildRenderTree opens
 * one DxFormLayout and fills it through two group builders: one for name, sex and numeric
 * identifiers, and one for type, state and options. The repeated editors come from the
 * AddNumeroIntero, AddCheckBox and AddRadioStato helpers. Two handlers tie fields together: the
 * Convivenza checkbox enables and clears the DenominazioneConvivenza text box, and the state
 * radios enable or reset the EscludiNucleiInCorsoDiDefinizione checkbox. Callbacks are created
 * with this as receiver, so after each change Blazor re-renders this component and the derived
 * enable flags take effect.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CustomTextBox;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Nuclei.RicercaNucleiAnagrafe.TableView
{
	/// <summary>
	/// Most parameters are enable switches supplied by the parent, while the flags below them are
	/// derived inside the component by the change handlers.
	/// </summary>
	public class Base : ComponentBase
	{
		/// <summary>
		/// Defaults to a fresh DTO so rendering never dereferences null when the parent supplies
		/// none; a DTO passed by the parent is edited in place, because every setter assigns its
		/// properties directly.
		/// </summary>
		[Parameter]
		public RicercaNucleoDTO Model { get; set; } = new RicercaNucleoDTO();

		[Parameter]
		public bool IsEditing { get; set; } = false;

		/// <summary>
		/// Enables only the NucleoGenerico checkbox; the checkbox stays disabled unless the parent
		/// sets this to true, and the same holds for the three Tipo flags below.
		/// </summary>
		[Parameter]
		public bool TipoGenericoEnabled{ get; set; } = false;

		[Parameter]
		public bool TipoAireEnabled { get; set; } = false;

		[Parameter]
		public bool TipoConvivenzaEnabled { get; set; } = false;

		[Parameter]
		public bool TipoTemporaneoEnabled { get; set; } = false;

		/// <summary>
		/// Applies to all three state radios at once, because AddRadioStato reads it for each one.
		/// </summary>
		[Parameter]
		public bool StatoEnabled { get; set; } = false;

		/// <summary>
		/// Not a parameter: only TipoConvivenzaCheckedChanged sets it, and it starts false whatever
		/// value Model.Convivenza already has.
		/// </summary>
		public bool DenominazioneConvivenzaEnabled { get; set; } = false;

		/// <summary>
		/// Not a parameter: only StatoValueChanged sets it, so the exclusion checkbox stays
		/// disabled until a state radio is first changed.
		/// </summary>
		public bool EscludiCreazioneEnabled { get; set; } = false;

		public bool IsLoading { get; set; } = false;

		protected override async Task OnInitializedAsync()
		{
			await base.OnInitializedAsync();
		}

		/// <summary>
		/// Handles the Convivenza checkbox instead of a plain setter, because the denomination
		/// field depends on it: checking enables the text box, and unchecking disables it and
		/// empties it.
		/// </summary>
		public void TipoConvivenzaCheckedChanged(bool value)
		{
			Model.Convivenza = value;
			DenominazioneConvivenzaEnabled = Model.Convivenza;

			if (!Model.Convivenza)
			{
				// Clears to an empty string rather than null, so the disabled box cannot keep a
				// value the user can no longer edit.
				Model.DenominazioneConvivenza = "";
			}
		}

		/// <summary>
		/// Worked cases: TriState.True disables the exclusion checkbox and forces its value to
		/// false; TriState.False or TriState.UseDefault enables it and leaves its current value
		/// untouched.
		/// </summary>
		public void StatoValueChanged(TriState stato)
		{
			Model.Chiuso = stato;
			EscludiCreazioneEnabled = !(stato == TriState.True);

			if (!EscludiCreazioneEnabled)
			{
				Model.EscludiNucleiInCorsoDiDefinizione = false;
			}
		}

		/// <summary>
		/// Sequence numbers only need to be stable within each builder scope, so each
		/// RenderFragment lambda and helper counts on its own; the group builders keep rising
		/// numbers so that frames inside one fragment never collide.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DxFormLayout>(0);
			builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
			builder.AddAttribute(2, "CssClass", "w-100");
			builder.AddAttribute(3, "Data", Model);
			// The two groups are emitted in this order inside the same layout, so together they
			// form one grid row: 7 plus 5 columns out of 12.
			builder.AddAttribute(4, "ChildContent", (RenderFragment)(layout =>
			{
				BuildDatiRicercaGroup(layout);
				BuildTipoStatoGroup(layout);
			}));
			builder.CloseComponent();
		}

		private void BuildDatiRicercaGroup(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DxFormLayoutGroup>(5);
			builder.AddAttribute(6, "CaptionPosition", CaptionPosition.Vertical);
			builder.AddAttribute(7, "Decoration", FormLayoutGroupDecoration.None);
			builder.AddAttribute(8, "ColSpanMd", 7);
			builder.AddAttribute(9, "ChildContent", (RenderFragment)(group =>
			{
				group.OpenComponent<DxFormLayoutItem>(10);
				group.AddAttribute(11, "CssClass", "FormItemCaption");
				group.AddAttribute(12, "Field", "Cognome");
				group.AddAttribute(13, "ColSpanMd", 6);
				group.AddAttribute(14, "Caption", "Cognome");
				// The context argument of RenderFragment<object> is ignored; each editor binds to
				// Model directly rather than to the layout's data context.
				group.AddAttribute(15, "ChildContent", (RenderFragment<object>)(context => item =>
				{
					item.OpenComponent<DatiAnagraficiTextBox>(16);
					item.AddAttribute(17, "IsEnabled", true);
					item.AddAttribute(18, "Id", "ricercaNucleoCognome");
					item.AddAttribute(19, "NullText", "");
					item.AddAttribute(20, "Text", Model.Cognome);
					// Stores the typed text in Model.Cognome; the next render passes it back as
					// Text, which closes the two-way binding by hand.
					item.AddAttribute(21, "TextChanged", EventCallback.Factory.Create<string>(this, input => Model.Cognome = input));
					item.CloseComponent();
				}));
				group.CloseComponent();

				group.OpenComponent<DxFormLayoutItem>(23);
				group.AddAttribute(24, "CssClass", "FormItemCaption");
				group.AddAttribute(25, "Field", "Nome");
				group.AddAttribute(26, "ColSpanMd", 6);
				group.AddAttribute(27, "Caption", "Nome");
				group.AddAttribute(28, "ChildContent", (RenderFragment<object>)(context => item =>
				{
					item.OpenComponent<DatiAnagraficiTextBox>(29);
					item.AddAttribute(30, "IsEnabled", true);
					item.AddAttribute(31, "Id", "ricercaNucleoNome");
					item.AddAttribute(32, "NullText", "");
					item.AddAttribute(33, "Text", Model.Nome);
					item.AddAttribute(34, "TextChanged", EventCallback.Factory.Create<string>(this, input => Model.Nome = input));
					item.CloseComponent();
				}));
				group.CloseComponent();

				group.OpenComponent<DxFormLayoutItem>(36);
				// BeginRow starts a new row: Sesso (4) plus CodiceFamiglia, IDNucleo and
				// IDCittadino (2 each) fill 10 columns, and IdANPR below begins yet another row.
				group.AddAttribute(37, "BeginRow", true);
				group.AddAttribute(38, "CssClass", "FormItemCaption");
				group.AddAttribute(39, "Field", "Sesso");
				group.AddAttribute(40, "ColSpanMd", 4);
				group.AddAttribute(41, "Caption", "Sesso");
				group.AddAttribute(42, "ChildContent", (RenderFragment<object>)(context => item =>
				{
					item.OpenComponent<DxComboBox<EnumMapper<TipoSesso>, TipoSesso?>>(43);
					// Items come from the enum through CustomUtils, with DisplayName shown and
					// Value stored; since the value type is nullable TipoSesso, the clear button
					// sets Model.Sesso back to null.
					item.AddAttribute(44, "Data", CustomUtils.GetEnumsDataForComboBox<TipoSesso>());
					item.AddAttribute(45, "Enabled", true);
					item.AddAttribute(46, "TextFieldName", "DisplayName");
					item.AddAttribute(47, "ValueFieldName", "Value");
					item.AddAttribute(48, "AllowUserInput", false);
					item.AddAttribute(49, "NullText", "Scegli Sesso");
					item.AddAttribute(50, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
					item.AddAttribute(51, "InputId", "ricercaNucleoSesso");
					item.AddAttribute(52, "Value", Model.Sesso);
					item.AddAttribute(53, "ValueChanged", EventCallback.Factory.Create<TipoSesso?>(this, value => Model.Sesso = value));
					item.AddAttribute(54, "ValueExpression", (Expression<Func<TipoSesso?>>)(() => Model.Sesso));
					item.CloseComponent();
				}));
				group.CloseComponent();

				group.OpenComponent<DxFormLayoutItem>(56);
				group.AddAttribute(57, "CssClass", "FormItemCaption");
				group.AddAttribute(58, "Field", "CodiceFamiglia");
				group.AddAttribute(59, "ColSpanMd", 2);
				// The caption is the DTO's display name for the property, with a space appended.
				group.AddAttribute(60, "Caption", CustomUtils.GetDisplayName<RicercaNucleoDTO>("CodiceFamiglia") + " ");
				// T is inferred from the type of Model.CodiceFamiglia, so the same helper serves
				// each numeric identifier whatever its exact numeric type.
				group.AddAttribute(61, "ChildContent", (RenderFragment<object>)(context => item =>
					AddNumeroIntero(item, "ricercaNucleoCodiceFamiglia", Model.CodiceFamiglia, value => Model.CodiceFamiglia = value, () => Model.CodiceFamiglia)));
				group.CloseComponent();

				group.OpenComponent<DxFormLayoutItem>(73);
				group.AddAttribute(74, "CssClass", "FormItemCaption");
				group.AddAttribute(75, "Field", "IDNucleo");
				group.AddAttribute(76, "ColSpanMd", 2);
				group.AddAttribute(77, "Caption", CustomUtils.GetDisplayName<RicercaNucleoDTO>("IDNucleo") + " ");
				group.AddAttribute(78, "ChildContent", (RenderFragment<object>)(context => item =>
					AddNumeroIntero(item, "ricercaCittadinoIdNucleo", Model.IDNucleo, value => Model.IDNucleo = value, () => Model.IDNucleo)));
				group.CloseComponent();

				group.OpenComponent<DxFormLayoutItem>(90);
				group.AddAttribute(91, "CssClass", "FormItemCaption");
				group.AddAttribute(92, "Field", "IDCittadino");
				group.AddAttribute(93, "ColSpanMd", 2);
				group.AddAttribute(94, "Caption", CustomUtils.GetDisplayName<RicercaNucleoDTO>("IDCittadino") + " ");
				group.AddAttribute(95, "ChildContent", (RenderFragment<object>)(context => item =>
					AddNumeroIntero(item, "ricercaNucleoIdCittadinoIs", Model.IDCittadino, value => Model.IDCittadino = value, () => Model.IDCittadino)));
				group.CloseComponent();

				group.OpenComponent<DxFormLayoutItem>(107);
				group.AddAttribute(108, "BeginRow", true);
				group.AddAttribute(109, "CssClass", "FormItemCaption");
				group.AddAttribute(110, "Field", "IdANPR");
				group.AddAttribute(111, "ColSpanMd", 2);
				group.AddAttribute(112, "Caption", CustomUtils.GetDisplayName<RicercaNucleoDTO>("IdANPR") + " ");
				group.AddAttribute(113, "ChildContent", (RenderFragment<object>)(context => item =>
					AddNumeroIntero(item, "ricercaNucleoIdAnpr", Model.IdANPR, value => Model.IdANPR = value, () => Model.IdANPR)));
				group.CloseComponent();
			}));
			builder.CloseComponent();
		}

		private void BuildTipoStatoGroup(RenderTreeBuilder builder)
		{
			// The right-hand group takes 5 of the 12 columns and holds the Tipo subgroup (4), the
			// Stato subgroup (8), then the denomination and CalcolaComponenti items.
			builder.OpenComponent<DxFormLayoutGroup>(125);
			builder.AddAttribute(126, "CaptionPosition", CaptionPosition.Vertical);
			builder.AddAttribute(127, "Decoration", FormLayoutGroupDecoration.None);
			builder.AddAttribute(128, "ColSpanMd", 5);
			builder.AddAttribute(129, "ChildContent", (RenderFragment)(group =>
			{
				group.OpenComponent<DxFormLayoutGroup>(130);
				group.AddAttribute(131, "CaptionPosition", CaptionPosition.Vertical);
				group.AddAttribute(132, "CssClass", "FormItemCaption");
				group.AddAttribute(133, "Caption", "Tipo Nucleo");
				group.AddAttribute(134, "ColSpanMd", 4);
				group.AddAttribute(135, "ChildContent", (RenderFragment)(tipo =>
				{
					tipo.OpenComponent<DxFormLayoutItem>(136);
					tipo.AddAttribute(137, "CssClass", "FormItemCaption");
					tipo.AddAttribute(138, "Field", "NucleoGenerico");
					tipo.AddAttribute(139, "CaptionPosition", CaptionPosition.Horizontal);
					tipo.AddAttribute(140, "ColSpanMd", 12);
					// The null-coalescing keeps the caption a non-null string if no display name
					// is found.
					tipo.AddAttribute(141, "Caption", CustomUtils.GetDisplayName<RicercaNucleoDTO>("NucleoGenerico") ?? "");
					tipo.AddAttribute(142, "ChildContent", (RenderFragment<object>)(context => item =>
						AddCheckBox(item, TipoGenericoEnabled, "nucleoGenerico", Model.NucleoGenerico,
							EventCallback.Factory.Create<bool>(this, value => Model.NucleoGenerico = value), () => Model.NucleoGenerico)));
					tipo.CloseComponent();

					tipo.OpenComponent<DxFormLayoutItem>(150);
					tipo.AddAttribute(151, "CssClass", "FormItemCaption");
					tipo.AddAttribute(152, "Field", "NucleoAire");
					tipo.AddAttribute(153, "CaptionPosition", CaptionPosition.Horizontal);
					tipo.AddAttribute(154, "ColSpanMd", 12);
					tipo.AddAttribute(155, "Caption", CustomUtils.GetDisplayName<RicercaNucleoDTO>("NucleoAire") ?? "");
					tipo.AddAttribute(156, "ChildContent", (RenderFragment<object>)(context => item =>
						AddCheckBox(item, TipoAireEnabled, "nucleoAire", Model.NucleoAire,
							EventCallback.Factory.Create<bool>(this, value => Model.NucleoAire = value), () => Model.NucleoAire)));
					tipo.CloseComponent();

					tipo.OpenComponent<DxFormLayoutItem>(164);
					tipo.AddAttribute(165, "CssClass", "FormItemCaption");
					tipo.AddAttribute(166, "Field", "Convivenza");
					tipo.AddAttribute(167, "CaptionPosition", CaptionPosition.Horizontal);
					tipo.AddAttribute(168, "ColSpanMd", 12);
					tipo.AddAttribute(169, "Caption", CustomUtils.GetDisplayName<RicercaNucleoDTO>("Convivenza") ?? "");
					// Unlike the other type checkboxes, changes go through
					// TipoConvivenzaCheckedChanged so that the denomination box's enable flag and
					// value stay consistent with the checkbox.
					tipo.AddAttribute(170, "ChildContent", (RenderFragment<object>)(context => item =>
						AddCheckBox(item, TipoConvivenzaEnabled, "nucleoConvivenza", Model.Convivenza,
							EventCallback.Factory.Create<bool>(this, value => TipoConvivenzaCheckedChanged(value)), () => Model.Convivenza)));
					tipo.CloseComponent();

					tipo.OpenComponent<DxFormLayoutItem>(178);
					tipo.AddAttribute(179, "CssClass", "FormItemCaption");
					tipo.AddAttribute(180, "Field", "NucleoTemporaneo");
					tipo.AddAttribute(181, "CaptionPosition", CaptionPosition.Horizontal);
					tipo.AddAttribute(182, "ColSpanMd", 12);
					tipo.AddAttribute(183, "Caption", CustomUtils.GetDisplayName<RicercaNucleoDTO>("NucleoTemporaneo") ?? "");
					tipo.AddAttribute(184, "ChildContent", (RenderFragment<object>)(context => item =>
						AddCheckBox(item, TipoTemporaneoEnabled, "nucleoTemporaneo", Model.NucleoTemporaneo,
							EventCallback.Factory.Create<bool>(this, value => Model.NucleoTemporaneo = value), () => Model.NucleoTemporaneo)));
					tipo.CloseComponent();
				}));
				group.CloseComponent();

				group.OpenComponent<DxFormLayoutGroup>(192);
				group.AddAttribute(193, "CaptionPosition", CaptionPosition.Vertical);
				group.AddAttribute(194, "CssClass", "FormItemCaption");
				group.AddAttribute(195, "Caption", "Stato Nucleo");
				group.AddAttribute(196, "ColSpanMd", 8);
				group.AddAttribute(197, "ChildContent", (RenderFragment)(stato =>
				{
					stato.OpenComponent<DxFormLayoutItem>(198);
					stato.AddAttribute(199, "CssClass", "FormItemCaption");
					stato.AddAttribute(200, "ColSpanMd", 3);
					stato.AddAttribute(201, "Field", "Chiuso");
					// The three radios share one group bound to Model.Chiuso; starting sequences
					// are 10 apart because each call uses its start value through start plus 8,
					// e.g. 203 through 211, then 213.
					stato.AddAttribute(202, "ChildContent", (RenderFragment<object>)(context => item =>
					{
						AddRadioStato(item, 203, TriState.False, "Aperto");
						AddRadioStato(item, 213, TriState.True, "Chiuso");
						AddRadioStato(item, 223, TriState.UseDefault, "Entrambi");
					}));
					stato.CloseComponent();

					stato.OpenComponent<DxFormLayoutItem>(233);
					stato.AddAttribute(234, "CssClass", "FormItemCaption");
					stato.AddAttribute(235, "Field", "EscludiNucleiInCorsoDiDefinizione");
					stato.AddAttribute(236, "CaptionPosition", CaptionPosition.Horizontal);
					stato.AddAttribute(237, "ColSpanMd", 9);
					stato.AddAttribute(238, "Caption", CustomUtils.GetDisplayName<RicercaNucleoDTO>("EscludiNucleiInCorsoDiDefinizione") ?? "");
					// Enabled by the derived EscludiCreazioneEnabled flag, so it turns off as soon
					// as "Chiuso" is chosen.
					stato.AddAttribute(239, "ChildContent", (RenderFragment<object>)(context => item =>
						AddCheckBox(item, EscludiCreazioneEnabled, "nucleoEscludiNucleiInCorsoDiDefinizione", Model.EscludiNucleiInCorsoDiDefinizione,
							EventCallback.Factory.Create<bool>(this, value => Model.EscludiNucleiInCorsoDiDefinizione = value), () => Model.EscludiNucleiInCorsoDiDefinizione)));
					stato.CloseComponent();
				}));
				group.CloseComponent();

				group.OpenComponent<DxFormLayoutItem>(247);
				group.AddAttribute(248, "CssClass", "FormItemCaption");
				group.AddAttribute(249, "Field", "DenominazioneConvivenza");
				group.AddAttribute(250, "ColSpanMd", 12);
				group.AddAttribute(251, "Caption", CustomUtils.GetDisplayName<RicercaNucleoDTO>("DenominazioneConvivenza") ?? "");
				group.AddAttribute(252, "ChildContent", (RenderFragment<object>)(context => item =>
				{
					item.OpenComponent<DxTextBox>(253);
					item.AddAttribute(254, "NullText", "");
					item.AddAttribute(255, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
					// Follows DenominazioneConvivenzaEnabled, which only the Convivenza checkbox
					// handler changes.
					item.AddAttribute(256, "Enabled", DenominazioneConvivenzaEnabled);
					item.AddAttribute(257, "InputId", "ricercaNucleoConvivenza");
					item.AddAttribute(258, "Text", Model.DenominazioneConvivenza);
					item.AddAttribute(259, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.DenominazioneConvivenza = value));
					// TextExpression identifies the bound property for the form's validation, in
					// the same way ValueExpression does for the other editors.
					item.AddAttribute(260, "TextExpression", (Expression<Func<string>>)(() => Model.DenominazioneConvivenza));
					item.CloseComponent();
				}));
				group.CloseComponent();

				group.OpenComponent<DxFormLayoutItem>(262);
				group.AddAttribute(263, "CssClass", "FormItemCaption");
				group.AddAttribute(264, "Field", "CalcolaComponenti");
				group.AddAttribute(265, "CaptionPosition", CaptionPosition.Horizontal);
				group.AddAttribute(266, "ColSpanMd", 5);
				group.AddAttribute(267, "Caption", CustomUtils.GetDisplayName<RicercaNucleoDTO>("CalcolaComponenti") ?? "");
				group.AddAttribute(268, "ChildContent", (RenderFragment<object>)(context => item =>
					AddCheckBox(item, true, "nucleoCalcolaComponenti", Model.CalcolaComponenti,
						EventCallback.Factory.Create<bool>(this, value => Model.CalcolaComponenti = value), () => Model.CalcolaComponenti)));
				group.CloseComponent();
			}));
			builder.CloseComponent();
		}

		/// <summary>
		/// Renders a masked numeric input that accepts whole numbers only; the setter Action is
		/// wrapped in an EventCallback on this component, so each committed value is written to
		/// Model and triggers a re-render.
		/// </summary>
		private void AddNumeroIntero<T>(RenderTreeBuilder builder, string inputId, T value, Action<T> setter, Expression<Func<T>> expression)
		{
			// Sequence numbers restart at 0 here because the helper always runs inside its own
			// RenderFragment lambda.
			builder.OpenComponent<DxMaskedInput<T>>(0);
			builder.AddAttribute(1, "NullText", "");
			builder.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
			builder.AddAttribute(3, "Enabled", true);
			builder.AddAttribute(4, "InputId", inputId);
			builder.AddAttribute(5, "MaskMode", MaskMode.Numeric);
			builder.AddAttribute(6, "Mask", NumericMask.WholeNumber);
			builder.AddAttribute(7, "Value", value);
			builder.AddAttribute(8, "ValueChanged", EventCallback.Factory.Create<T>(this, setter));
			builder.AddAttribute(9, "ValueExpression", expression);
			builder.CloseComponent();
		}

		/// <summary>
		/// The caller builds the EventCallback itself, so it can either assign the Model property
		/// directly or route through a handler such as TipoConvivenzaCheckedChanged.
		/// </summary>
		private void AddCheckBox(RenderTreeBuilder builder, bool enabled, string inputId, bool value, EventCallback<bool> changed, Expression<Func<bool>> expression)
		{
			builder.OpenComponent<DxCheckBox<bool>>(0);
			builder.AddAttribute(1, "Enabled", enabled);
			builder.AddAttribute(2, "InputId", inputId);
			builder.AddAttribute(3, "Checked", value);
			builder.AddAttribute(4, "CheckedChanged", changed);
			builder.AddAttribute(5, "CheckedExpression", expression);
			builder.CloseComponent();
		}

		/// <summary>
		/// Each radio takes nine consecutive sequence numbers, from sequence to sequence + 8, so
		/// callers must space their start values at least nine apart.
		/// </summary>
		private void AddRadioStato(RenderTreeBuilder builder, int sequence, TriState value, string text)
		{
			builder.OpenComponent<DxRadio<TriState>>(sequence);
			builder.AddAttribute(sequence + 1, "Enabled", StatoEnabled);
			builder.AddAttribute(sequence + 2, "GroupName", "nucleoChiusoRadioGroup");
			// A radio shows as selected when this group value equals its own Value, e.g.
			// Model.Chiuso of TriState.UseDefault selects "Entrambi".
			builder.AddAttribute(sequence + 3, "GroupValue", Model.Chiuso);
			builder.AddAttribute(sequence + 4, "GroupValueExpression", (Expression<Func<TriState>>)(() => Model.Chiuso));
			// Every radio reports changes through StatoValueChanged, so any choice also recomputes
			// EscludiCreazioneEnabled.
			builder.AddAttribute(sequence + 5, "GroupValueChanged", EventCallback.Factory.Create<TriState>(this, stato => StatoValueChanged(stato)));
			builder.AddAttribute(sequence + 6, "Value", value);
			// The label text is added inside the radio's child content, using the last number of
			// this radio's range.
			builder.AddAttribute(sequence + 7, "ChildContent", (RenderFragment)(content => content.AddContent(sequence + 8, text)));
			builder.CloseComponent();
		}

	}

}
