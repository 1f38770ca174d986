/*
 * Renders the full-screen detail and edit view for one procedure record, with every editor bound
 * two-way to the fields of Model. The view has a header row with a loader, a back button and an
 * edit trigger, then a middle band with previous and next record navigation around a "Base" form,
 * an "ANSC" form and a save/cancel strip, then a footer grid of linked records edited row by row.
 * IsEditing is the shared switch: it enables the editors and validators, shows the edit buttons,
 * sets the overlay CSS and locks navigation and the back button. The report tree, the "Altre
 * Informazioni" popup and the grid's command buttons each work through flags or fields that are
 * read again on every render. The save strip submits the form with id "certificatoForm", so saving
 * runs the Base form's validation before Save.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivileProcedimenti;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti
{
    public partial class ProcedimentoStatoCivileForm : ComponentBase
    {
        /// <summary>
        /// The whole tree is rebuilt from the current field values each time the component renders.
        /// Each integer passed to Open/Add calls is a fixed sequence number that Blazor uses to
        /// match frames between the old and new trees. A number must stay tied to the same source
        /// position on every render, and it must not be reused for a different frame. A new frame
        /// therefore needs a new unused number rather than a renumbering of the existing ones, or
        /// the diff would pair unrelated frames.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The window fills the viewport width and takes its height from a CSS variable. Its
            // own header and footer are turned off, so closing and navigation happen only through
            // the buttons drawn inside the content.
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // This callback together with Visible at sequence 9 forms a two-way binding. When the
            // window reports a visibility change, IsVisible is updated. Because the callback is
            // created with this component as receiver, the component re-renders afterwards, so the
            // next render passes the new value back to the window.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(builder2 =>
            {
                // The outer layout has three rows: two auto-height rows for the header and the
                // detail band, and a last row of minmax(0, 1fr) that takes the remaining height.
                // The zero minimum lets that last row shrink below its content size instead of
                // pushing the layout past the window height.
                builder2.OpenComponent<DxGridLayout>(12);
                builder2.AddAttribute(13, "CssClass", "DetailView");
                builder2.AddAttribute(14, "RowSpacing", "20px");
                builder2.AddAttribute(15, "Rows", (RenderFragment)(builder3 =>
                {
                    builder3.OpenComponent<DxGridLayoutRow>(16);
                    builder3.AddAttribute(17, "Height", "auto");
                    builder3.CloseComponent();
                    builder3.OpenComponent<DxGridLayoutRow>(19);
                    builder3.AddAttribute(20, "Height", "auto");
                    builder3.CloseComponent();
                    builder3.OpenComponent<DxGridLayoutRow>(22);
                    builder3.AddAttribute(23, "Height", "minmax(0, 1fr)");
                    builder3.CloseComponent();
                }));
                builder2.AddAttribute(24, "Items", (RenderFragment)(builder3 =>
                {
                    builder3.OpenComponent<DxGridLayoutItem>(25);
                    // Row indexes of DxGridLayoutItem are zero-based, so this header item sits in
                    // the first auto-height row.
                    builder3.AddAttribute(26, "Row", 0);
                    builder3.AddAttribute(27, "Template", (RenderFragment)(builder4 =>
                    {
                        // IsLoading is read on each render, so the loader appears or disappears on
                        // the next render after the flag changes.
                        builder4.OpenComponent<Loader.Loader>(28);
                        builder4.AddAttribute(29, "IsLoading", IsLoading);
                        builder4.CloseComponent();
                        builder4.OpenComponent<DxButton>(31);
                        builder4.AddAttribute(32, "RenderStyle", ButtonRenderStyle.Primary);
                        builder4.AddAttribute(33, "CssClass", "back-button");
                        builder4.AddAttribute(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
                        // The back button is disabled while editing. Leaving the view therefore
                        // requires ending edit mode first, through the save or cancel buttons
                        // further down.
                        builder4.AddAttribute(35, "Enabled", !IsEditing);
                        builder4.CloseComponent();
                        // The header gets the title, the edit icon and tooltip, and two flags:
                        // whether the record is new and whether the edit trigger should be
                        // disabled. Disabling it while IsEditing is true keeps edit mode from
                        // being requested a second time.
                        builder4.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(37);
                        builder4.AddAttribute(38, "Tooltip", "Modifica");
                        builder4.AddAttribute(39, "IconCss", "galvitra-button edit");
                        builder4.AddAttribute(40, "Title", Title);
                        // The header's edit action always asks for edit mode on, passing true.
                        // Turning edit mode off goes through the cancel button (HandleEdit) or
                        // through Save, not through this header.
                        builder4.AddAttribute(41, "HandleEdit", EventCallback.Factory.Create(this, () => HandleEditing(true)));
                        // A record counts as new when Element.Codice is null, empty or whitespace
                        // only. For example, null, "" and "   " all give IsNew true, while "P01"
                        // gives false. The Tipo combo below uses the same test.
                        builder4.AddAttribute(42, "IsNew", string.IsNullOrWhiteSpace(Element.Codice));
                        builder4.AddAttribute(43, "IsDisabled", IsEditing);
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();

                    builder3.OpenComponent<DxGridLayoutItem>(45);
                    builder3.AddAttribute(46, "Row", 1);
                    builder3.AddAttribute(47, "Template", (RenderFragment)(builder4 =>
                    {
                        // The middle band is a three-column grid: a fixed 150px column on each
                        // side for the previous and next arrows, and a flexible centre column. The
                        // centre column's minmax(0,1fr) lets it shrink when the window is narrow.
                        builder4.OpenComponent<DxGridLayout>(48);
                        builder4.AddAttribute(49, "Rows", (RenderFragment)(builder5 =>
                        {
                            builder5.OpenComponent<DxGridLayoutRow>(50);
                            builder5.AddAttribute(51, "Height", "minmax(0, 1fr)");
                            builder5.CloseComponent();
                            builder5.OpenComponent<DxGridLayoutRow>(53);
                            builder5.AddAttribute(54, "Height", "auto");
                            builder5.CloseComponent();
                        }));
                        builder4.AddAttribute(55, "Columns", (RenderFragment)(builder5 =>
                        {
                            builder5.OpenComponent<DxGridLayoutColumn>(56);
                            builder5.AddAttribute(57, "Width", "150px");
                            builder5.CloseComponent();
                            builder5.OpenComponent<DxGridLayoutColumn>(59);
                            builder5.AddAttribute(60, "Width", "minmax(0,1fr)");
                            builder5.CloseComponent();
                            builder5.OpenComponent<DxGridLayoutColumn>(62);
                            builder5.AddAttribute(63, "Width", "150px");
                            builder5.CloseComponent();
                        }));
                        builder4.AddAttribute(64, "Items", (RenderFragment)(builder5 =>
                        {
                            // The left navigation cell is rendered even when it is empty, so the
                            // centre column keeps its position whether or not the arrow is shown.
                            builder5.OpenComponent<DxGridLayoutItem>(65);
                            builder5.AddAttribute(66, "Row", 0);
                            builder5.AddAttribute(67, "Column", 0);
                            builder5.AddAttribute(68, "CssClass", "DetailViewNavigation");
                            builder5.AddAttribute(69, "Template", (RenderFragment)(builder6 =>
                            {
                                // The previous arrow is built only when OrderedData has at least
                                // one entry. With an empty list, nothing is rendered in this cell
                                // and there is nothing to navigate. With a list of three records,
                                // the arrow is created and its visibility is then controlled by
                                // Show.
                                if (OrderedData.Count > 0)
                                {
                                    builder6.OpenComponent<Modal.Navigation.DetailViewNavigation>(70);
                                    // Show is the inverse of IsFirst(), so on the first record of
                                    // OrderedData the arrow component is still created but told to
                                    // hide. Enabled is separately false while editing, so
                                    // navigation cannot discard unsaved edits.
                                    builder6.AddAttribute(71, "Show", !IsFirst());
                                    builder6.AddAttribute(72, "NavEnum", NavigationEnum.PREV);
                                    // Both arrows call the same Navigate method, which tells them
                                    // apart only by the NavigationEnum value each one passes: PREV
                                    // here and NEXT on the right side.
                                    builder6.AddAttribute(73, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                    builder6.AddAttribute(74, "CssClass", "previous-record-button");
                                    builder6.AddAttribute(75, "Enabled", !IsEditing);
                                    builder6.CloseComponent();
                                }
                            }));
                            builder5.CloseComponent();

                            builder5.OpenComponent<DxGridLayoutItem>(77);
                            builder5.AddAttribute(78, "Row", 0);
                            builder5.AddAttribute(79, "Column", 1);
                            builder5.AddAttribute(80, "CssClass", "DetailViewModelContent");
                            builder5.AddAttribute(81, "Template", (RenderFragment)(builder6 =>
                            {
                                // This grid stacks three blocks: the Base form, the ANSC form and
                                // the save/cancel strip. The two min-content rows size to their
                                // forms, and the last row is a fixed 50px for the buttons.
                                builder6.OpenComponent<DxGridLayout>(82);
                                builder6.AddAttribute(83, "CssClass", "DetailViewDataColumns");
                                builder6.AddAttribute(84, "ColumnSpacing", "4%");
                                builder6.AddAttribute(85, "Rows", (RenderFragment)(builder7 =>
                                {
                                    builder7.OpenComponent<DxGridLayoutRow>(86);
                                    builder7.AddAttribute(87, "Height", "min-content");
                                    builder7.CloseComponent();
                                    builder7.OpenComponent<DxGridLayoutRow>(89);
                                    builder7.AddAttribute(90, "Height", "min-content");
                                    builder7.CloseComponent();
                                    builder7.OpenComponent<DxGridLayoutRow>(92);
                                    builder7.AddAttribute(93, "Height", "50px");
                                    builder7.CloseComponent();
                                }));
                                builder6.AddAttribute(94, "Columns", (RenderFragment)(builder7 =>
                                {
                                    // The two 50% columns are spanned by every item below
                                    // (ColumnSpan 2), so each block uses the full width of the
                                    // centre column.
                                    builder7.OpenComponent<DxGridLayoutColumn>(95);
                                    builder7.AddAttribute(96, "Width", "50%");
                                    builder7.CloseComponent();
                                    builder7.OpenComponent<DxGridLayoutColumn>(98);
                                    builder7.AddAttribute(99, "Width", "50%");
                                    builder7.CloseComponent();
                                }));
                                builder6.AddAttribute(100, "Items", (RenderFragment)(builder7 =>
                                {
                                    builder7.OpenComponent<DxGridLayoutItem>(101);
                                    builder7.AddAttribute(102, "Row", 0);
                                    builder7.AddAttribute(103, "Column", 0);
                                    builder7.AddAttribute(104, "ColumnSpan", 2);
                                    builder7.AddAttribute(105, "Template", (RenderFragment)(builder8 =>
                                    {
                                        // The backdrop div is switched with a "visible" or
                                        // "hidden" class according to IsEditing. Only this Base
                                        // block draws it, while the other blocks add only the
                                        // "overlayed" class to their containers.
                                        builder8.OpenElement(106, "div");
                                        builder8.AddAttribute(107, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
                                        builder8.CloseElement();
                                        builder8.OpenElement(109, "div");
                                        builder8.AddAttribute(110, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                                        builder8.AddAttribute(111, "style", "height: 100%");
                                        // The report picker is inserted only when it has been
                                        // opened and a report type has been set. Both conditions
                                        // must hold, so a visible flag with a null TipologiaReport
                                        // renders nothing. The fixed sequence number 112 lets the
                                        // diff see the picker being added or removed as one block.
                                        if (IsTreeViewVisible && TipologiaReport.HasValue)
                                        {
                                            builder8.OpenComponent<Inputs.ReportTreeView>(112);
                                            // The string the tree reports is handed to
                                            // HandleSelectedReport. Which model field receives it
                                            // depends on the TipoReport value that was passed to
                                            // OpenTreeView by the button that opened the tree.
                                            builder8.AddAttribute(113, "EventReport", EventCallback.Factory.Create<string>(this, report => HandleSelectedReport(report)));
                                            builder8.AddAttribute(114, "IsVisible", IsTreeViewVisible);
                                            // Closing the tree from its own close action goes
                                            // through CloseTreeView, so the visibility flag is
                                            // reset in this component rather than inside the tree.
                                            builder8.AddAttribute(115, "CloseModal", EventCallback.Factory.Create(this, () => CloseTreeView()));
                                            builder8.AddAttribute(116, "Tipo", TipologiaReport);
                                            builder8.CloseComponent();
                                        }
                                        builder8.AddMarkupContent(117, "<h3 class=\"column-title\">Base</h3>\n");
                                        // The Base EditForm is given Model directly, so it builds
                                        // its own EditContext around that object. Its
                                        // ValidationMessage components read errors from that
                                        // context.
                                        builder8.OpenComponent<EditForm>(118);
                                        builder8.AddAttribute(119, "style", "height: 100%");
                                        // Save is wired to OnValidSubmit, so it runs only after
                                        // validation of this form's EditContext reports no errors.
                                        // A submit that fails validation shows the messages and
                                        // does not call Save.
                                        builder8.AddAttribute(120, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
                                        builder8.AddAttribute(121, "Model", Model);
                                        // The id is set on the rendered form element. The
                                        // CancelConfirmButtons strip further down names the same
                                        // id in FormId, which connects its confirm button to this
                                        // form and not to the ANSC form.
                                        builder8.AddAttribute(122, "id", "certificatoForm");
                                        builder8.AddAttribute(123, "ChildContent", (RenderFragment<EditContext>)(editContext => builder9 =>
                                        {
                                            // The data-annotations validator exists only while
                                            // IsEditing is true. Entering or leaving edit mode
                                            // adds or removes it on the next render, so annotation
                                            // rules are checked only during editing.
                                            if (IsEditing)
                                            {
                                                builder9.OpenComponent<DataAnnotationsValidator>(124);
                                                builder9.CloseComponent();
                                            }
                                            // Data gives the layout the object that its Field
                                            // names refer to. Each item below also supplies its
                                            // own ChildContent editor with an explicit value and
                                            // change callback, and those callbacks write straight
                                            // into Model. Field changes raised by the layout go to
                                            // OnItemUpdating.
                                            builder9.OpenComponent<DxFormLayout>(125);
                                            builder9.AddAttribute(126, "style", "height: 100%");
                                            builder9.AddAttribute(127, "CssClass", "DetailViewColumn");
                                            builder9.AddAttribute(128, "CaptionPosition", CaptionPosition.Vertical);
                                            builder9.AddAttribute(129, "Data", Model);
                                            builder9.AddAttribute(130, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                            builder9.AddAttribute(131, "ChildContent", (RenderFragment)(builder10 =>
                                            {
                                                // In the layout's 12-column grid, ColSpanMd 4 makes
                                                // Codice a third of a row on medium and larger
                                                // screens.
                                                builder10.OpenComponent<DxFormLayoutItem>(132);
                                                builder10.AddAttribute(133, "CssClass", "FormItemCaption");
                                                builder10.AddAttribute(134, "Field", "Codice");
                                                builder10.AddAttribute(135, "ColSpanMd", 4);
                                                builder10.AddAttribute(136, "CaptionCssClass", IsEditing ? "Required" : "");
                                                // The caption is the display name of the property on
                                                // StatoCivileProcedimentoDTO, with "*" appended only
                                                // while editing. A display name X is shown as "X" in
                                                // view mode and "X*" in edit mode, and the
                                                // "Required" caption class is applied in the same
                                                // state.
                                                builder10.AddAttribute(137, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("Codice") + (IsEditing ? "*" : string.Empty));
                                                builder10.AddAttribute(138, "ChildContent", (RenderFragment<object>)(context => builder11 =>
                                                {
                                                    builder11.OpenComponent<DxTextBox>(139);
                                                    builder11.AddAttribute(140, "Enabled", IsEditing);
                                                    builder11.AddAttribute(141, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                    builder11.AddAttribute(142, "InputId", "certificatoDichiarazioneSostitutiva");
                                                    // Text, TextChanged and TextExpression together bind
                                                    // the box two-way to Model.Codice. TextExpression
                                                    // tells the cascaded EditContext which field
                                                    // changed, so validation can target Model.Codice.
                                                    builder11.AddAttribute(143, "Text", Model.Codice);
                                                    builder11.AddAttribute(144, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Codice = value));
                                                    builder11.AddAttribute(145, "TextExpression", (Expression<Func<string>>)(() => Model.Codice));
                                                    builder11.CloseComponent();
                                                    // The message shows errors that the enclosing
                                                    // EditContext holds for Model.Codice. Because the
                                                    // validator is present only in edit mode, it stays
                                                    // empty in view mode.
                                                    builder11.OpenComponent<ValidationMessage<string>>(147);
                                                    builder11.AddAttribute(148, "For", (Expression<Func<string>>)(() => Model.Codice));
                                                    builder11.CloseComponent();
                                                }));
                                                builder10.CloseComponent();

                                                builder10.OpenComponent<DxFormLayoutItem>(150);
                                                // BeginRow forces Descrizione onto a new row even
                                                // though Codice uses only 4 of the 12 columns. With
                                                // ColSpanMd 6, it then takes half that new row.
                                                builder10.AddAttribute(151, "BeginRow", true);
                                                builder10.AddAttribute(152, "CssClass", "FormItemCaption");
                                                builder10.AddAttribute(153, "Field", "Descrizione");
                                                builder10.AddAttribute(154, "ColSpanMd", 6);
                                                builder10.AddAttribute(155, "CaptionCssClass", IsEditing ? "Required" : "");
                                                builder10.AddAttribute(156, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("Descrizione") + (IsEditing ? "*" : string.Empty));
                                                builder10.AddAttribute(157, "ChildContent", (RenderFragment<object>)(context => builder11 =>
                                                {
                                                    builder11.OpenComponent<DxTextBox>(158);
                                                    builder11.AddAttribute(159, "Enabled", IsEditing);
                                                    builder11.AddAttribute(160, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                    builder11.AddAttribute(161, "InputId", "certificatoDichiarazioneSostitutiva");
                                                    // The title attribute repeats the value, so a long
                                                    // description that the box truncates can still be
                                                    // read as a tooltip.
                                                    builder11.AddAttribute(162, "title", Model.Descrizione);
                                                    builder11.AddAttribute(163, "Text", Model.Descrizione);
                                                    builder11.AddAttribute(164, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
                                                    builder11.AddAttribute(165, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
                                                    builder11.CloseComponent();
                                                    builder11.OpenComponent<ValidationMessage<string>>(167);
                                                    builder11.AddAttribute(168, "For", (Expression<Func<string>>)(() => Model.Descrizione));
                                                    builder11.CloseComponent();
                                                }));
                                                builder10.CloseComponent();

                                                builder10.OpenComponent<DxFormLayoutItem>(170);
                                                builder10.AddAttribute(171, "CssClass", "FormItemCaption");
                                                builder10.AddAttribute(172, "Field", "Tipo");
                                                builder10.AddAttribute(173, "ColSpanMd", 6);
                                                // The Tipo caption gets the edit-mode asterisk like
                                                // the others, but no caption CSS class is set for
                                                // this item.
                                                builder10.AddAttribute(174, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("Tipo") + (IsEditing ? "*" : string.Empty));
                                                builder10.AddAttribute(175, "ChildContent", (RenderFragment<object>)(context => builder11 =>
                                                {
                                                    // The combo lists EnumMapper<TipoProcedimento> items
                                                    // but holds a TipoProcedimento value. TextFieldName
                                                    // "DisplayName" chooses the text shown for each
                                                    // item, and ValueFieldName "Value" chooses the enum
                                                    // stored in Model.Tipo.
                                                    builder11.OpenComponent<DxComboBox<EnumMapper<TipoProcedimento>, TipoProcedimento>>(176);
                                                    // The item list comes from
                                                    // CustomUtils.GetEnumsDataForComboBox and is fetched
                                                    // again each time this fragment renders.
                                                    builder11.AddAttribute(177, "Data", CustomUtils.GetEnumsDataForComboBox<TipoProcedimento>());
                                                    // Tipo can be changed only while editing a new
                                                    // record, using the same blank-Codice test as IsNew.
                                                    // For example, with IsEditing true and Codice "" the
                                                    // combo is enabled, while with IsEditing true and
                                                    // Codice "P01" it stays disabled.
                                                    builder11.AddAttribute(178, "Enabled", IsEditing && string.IsNullOrWhiteSpace(Element.Codice));
                                                    builder11.AddAttribute(179, "TextFieldName", "DisplayName");
                                                    builder11.AddAttribute(180, "ValueFieldName", "Value");
                                                    // With user input off, the value can only be one of
                                                    // the listed enum members. NullText shows a prompt
                                                    // when nothing has been chosen.
                                                    builder11.AddAttribute(181, "AllowUserInput", false);
                                                    builder11.AddAttribute(182, "NullText", "Scegli Tipologia Procedimento");
                                                    builder11.AddAttribute(183, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                    builder11.AddAttribute(184, "InputId", "cittadinoAtto");
                                                    builder11.AddAttribute(185, "Value", Model.Tipo);
                                                    builder11.AddAttribute(186, "ValueChanged", EventCallback.Factory.Create<TipoProcedimento>(this, value => Model.Tipo = value));
                                                    builder11.AddAttribute(187, "ValueExpression", (Expression<Func<TipoProcedimento>>)(() => Model.Tipo));
                                                    builder11.CloseComponent();
                                                    builder11.OpenComponent<ValidationMessage<TipoProcedimento>>(189);
                                                    builder11.AddAttribute(190, "For", (Expression<Func<TipoProcedimento>>)(() => Model.Tipo));
                                                    builder11.CloseComponent();
                                                }));
                                                builder10.CloseComponent();

                                                // This nested grid splits the next section into two
                                                // equal halves: file and register fields on the
                                                // left, menu groupings on the right. Its single
                                                // min-content row sizes to the taller of the two.
                                                builder10.OpenComponent<DxGridLayout>(192);
                                                builder10.AddAttribute(193, "Rows", (RenderFragment)(builder11 =>
                                                {
                                                    builder11.OpenComponent<DxGridLayoutRow>(194);
                                                    builder11.AddAttribute(195, "Height", "min-content");
                                                    builder11.CloseComponent();
                                                }));
                                                builder10.AddAttribute(196, "Columns", (RenderFragment)(builder11 =>
                                                {
                                                    builder11.OpenComponent<DxGridLayoutColumn>(197);
                                                    builder11.AddAttribute(198, "Width", "50%");
                                                    builder11.CloseComponent();
                                                    builder11.OpenComponent<DxGridLayoutColumn>(200);
                                                    builder11.AddAttribute(201, "Width", "50%");
                                                    builder11.CloseComponent();
                                                }));
                                                builder10.AddAttribute(202, "Items", (RenderFragment)(builder11 =>
                                                {
                                                    // The left half is column 0. No Row is set, so the
                                                    // item takes the default first row of the nested
                                                    // grid.
                                                    builder11.OpenComponent<DxGridLayoutItem>(203);
                                                    builder11.AddAttribute(204, "Column", 0);
                                                    builder11.AddAttribute(205, "Template", (RenderFragment)(builder12 =>
                                                    {
                                                        builder12.OpenComponent<DxFormLayoutItem>(206);
                                                        builder12.AddAttribute(207, "CssClass", "FormItemCaption");
                                                        // FileRichieste spans all 12 columns, so each report
                                                        // field below takes a full line of the left half.
                                                        builder12.AddAttribute(208, "Field", "FileRichieste");
                                                        builder12.AddAttribute(209, "ColSpanMd", 12);
                                                        builder12.AddAttribute(210, "CaptionCssClass", IsEditing ? "Required" : "");
                                                        builder12.AddAttribute(211, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("FileRichieste") + (IsEditing ? "*" : string.Empty));
                                                        builder12.AddAttribute(212, "ChildContent", (RenderFragment<object>)(context => builder13 =>
                                                        {
                                                            builder13.OpenComponent<DxTextBox>(213);
                                                            builder13.AddAttribute(214, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                            builder13.AddAttribute(215, "Enabled", IsEditing);
                                                            // The box is read-only, so the file name cannot be
                                                            // typed. The editor button below opens the report
                                                            // tree for this field, and TextChanged still writes
                                                            // any value the box reports back into
                                                            // Model.FileRichieste.
                                                            builder13.AddAttribute(216, "ReadOnly", true);
                                                            builder13.AddAttribute(217, "InputId", "certificatoReport");
                                                            builder13.AddAttribute(218, "title", Model.FileRichieste);
                                                            builder13.AddAttribute(219, "Text", Model.FileRichieste);
                                                            builder13.AddAttribute(220, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.FileRichieste = value));
                                                            builder13.AddAttribute(221, "TextExpression", (Expression<Func<string>>)(() => Model.FileRichieste));
                                                            builder13.AddAttribute(222, "Buttons", (RenderFragment)(builder14 =>
                                                            {
                                                                builder14.OpenComponent<DxEditorButton>(223);
                                                                // The picker button is shown only while editing. In
                                                                // view mode the field simply displays the stored
                                                                // file name.
                                                                builder14.AddAttribute(224, "Visible", IsEditing);
                                                                builder14.AddAttribute(225, "IconCssClass", "galvitra-button detail");
                                                                builder14.AddAttribute(226, "CssClass", "TitleButton");
                                                                // Each button opens the tree for its own field.
                                                                // TipoReport.StatoCivileLayoutRichieste here means the selection
                                                                // is meant for Model.FileRichieste.
                                                                builder14.AddAttribute(227, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenTreeView(TipoReport.StatoCivileLayoutRichieste)));
                                                                // Attributes passes extra HTML attributes to the
                                                                // button, giving it a "Seleziona Report" tooltip.
                                                                builder14.AddAttribute(228, "Attributes", new Dictionary<string, object> { ["title"] = "Seleziona Report" });
                                                                builder14.CloseComponent();
                                                            }));
                                                            builder13.CloseComponent();
                                                            builder13.OpenComponent<ValidationMessage<string>>(230);
                                                            builder13.AddAttribute(231, "For", (Expression<Func<string>>)(() => Model.FileRichieste));
                                                            builder13.CloseComponent();
                                                        }));
                                                        builder12.CloseComponent();

                                                        // FilePresentazione follows the same pattern as
                                                        // FileRichieste: a read-only text plus a picker
                                                        // button that is visible only in edit mode.
                                                        builder12.OpenComponent<DxFormLayoutItem>(233);
                                                        builder12.AddAttribute(234, "CssClass", "FormItemCaption");
                                                        builder12.AddAttribute(235, "Field", "FilePresentazione");
                                                        builder12.AddAttribute(236, "ColSpanMd", 12);
                                                        builder12.AddAttribute(237, "CaptionCssClass", IsEditing ? "Required" : "");
                                                        builder12.AddAttribute(238, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("FilePresentazione") + (IsEditing ? "*" : string.Empty));
                                                        builder12.AddAttribute(239, "ChildContent", (RenderFragment<object>)(context => builder13 =>
                                                        {
                                                            builder13.OpenComponent<DxTextBox>(240);
                                                            builder13.AddAttribute(241, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                            builder13.AddAttribute(242, "Enabled", IsEditing);
                                                            builder13.AddAttribute(243, "ReadOnly", true);
                                                            builder13.AddAttribute(244, "InputId", "certificatoReport");
                                                            builder13.AddAttribute(245, "title", Model.FilePresentazione);
                                                            builder13.AddAttribute(246, "Text", Model.FilePresentazione);
                                                            builder13.AddAttribute(247, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.FilePresentazione = value));
                                                            builder13.AddAttribute(248, "TextExpression", (Expression<Func<string>>)(() => Model.FilePresentazione));
                                                            builder13.AddAttribute(249, "Buttons", (RenderFragment)(builder14 =>
                                                            {
                                                                builder14.OpenComponent<DxEditorButton>(250);
                                                                builder14.AddAttribute(251, "Visible", IsEditing);
                                                                builder14.AddAttribute(252, "IconCssClass", "galvitra-button detail");
                                                                builder14.AddAttribute(253, "CssClass", "TitleButton");
                                                                // This button opens the tree with
                                                                // TipoReport.StatoCivileLayoutPresentazione, which
                                                                // is what sends the chosen report to
                                                                // FilePresentazione rather than to the other file
                                                                // fields.
                                                                builder14.AddAttribute(254, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenTreeView(TipoReport.StatoCivileLayoutPresentazione)));
                                                                builder14.AddAttribute(255, "Attributes", new Dictionary<string, object> { ["title"] = "Seleziona Report" });
                                                                builder14.CloseComponent();
                                                            }));
                                                            builder13.CloseComponent();
                                                            builder13.OpenComponent<ValidationMessage<string>>(257);
                                                            builder13.AddAttribute(258, "For", (Expression<Func<string>>)(() => Model.FilePresentazione));
                                                            builder13.CloseComponent();
                                                        }));
                                                        builder12.CloseComponent();

                                                        builder12.OpenComponent<DxFormLayoutItem>(260);
                                                        builder12.AddAttribute(261, "CssClass", "FormItemCaption");
                                                        builder12.AddAttribute(262, "Field", "FilePresentazioneA4");
                                                        builder12.AddAttribute(263, "ColSpanMd", 12);
                                                        builder12.AddAttribute(264, "CaptionCssClass", IsEditing ? "Required" : "");
                                                        // This caption has no edit-mode asterisk. A null
                                                        // display name becomes an empty caption through ??
                                                        // "", while the "Required" class is still applied
                                                        // when editing.
                                                        builder12.AddAttribute(265, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("FilePresentazioneA4") ?? "");
                                                        builder12.AddAttribute(266, "ChildContent", (RenderFragment<object>)(context => builder13 =>
                                                        {
                                                            builder13.OpenComponent<DxTextBox>(267);
                                                            builder13.AddAttribute(268, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                            builder13.AddAttribute(269, "Enabled", IsEditing);
                                                            builder13.AddAttribute(270, "ReadOnly", true);
                                                            builder13.AddAttribute(271, "InputId", "certificatoReport");
                                                            builder13.AddAttribute(272, "title", Model.FilePresentazioneA4);
                                                            builder13.AddAttribute(273, "Text", Model.FilePresentazioneA4);
                                                            builder13.AddAttribute(274, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.FilePresentazioneA4 = value));
                                                            builder13.AddAttribute(275, "TextExpression", (Expression<Func<string>>)(() => Model.FilePresentazioneA4));
                                                            builder13.AddAttribute(276, "Buttons", (RenderFragment)(builder14 =>
                                                            {
                                                                builder14.OpenComponent<DxEditorButton>(277);
                                                                builder14.AddAttribute(278, "Visible", IsEditing);
                                                                builder14.AddAttribute(279, "IconCssClass", "galvitra-button detail");
                                                                builder14.AddAttribute(280, "CssClass", "TitleButton");
                                                                // The A4 presentation layout has its own TipoReport
                                                                // value, StatoCivileLayoutPresentazioneA4, so it is
                                                                // picked and stored separately from
                                                                // FilePresentazione.
                                                                builder14.AddAttribute(281, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenTreeView(TipoReport.StatoCivileLayoutPresentazioneA4)));
                                                                builder14.AddAttribute(282, "Attributes", new Dictionary<string, object> { ["title"] = "Seleziona Report" });
                                                                builder14.CloseComponent();
                                                            }));
                                                            builder13.CloseComponent();
                                                            builder13.OpenComponent<ValidationMessage<string>>(284);
                                                            builder13.AddAttribute(285, "For", (Expression<Func<string>>)(() => Model.FilePresentazioneA4));
                                                            builder13.CloseComponent();
                                                        }));
                                                        builder12.CloseComponent();

                                                        builder12.OpenComponent<DxFormLayoutItem>(287);
                                                        builder12.AddAttribute(288, "CssClass", "FormItemCaption");
                                                        builder12.AddAttribute(289, "Field", "IDRegistro");
                                                        builder12.AddAttribute(290, "ColSpanMd", 12);
                                                        builder12.AddAttribute(291, "CaptionCssClass", IsEditing ? "Required" : "");
                                                        builder12.AddAttribute(292, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("IDRegistro") + (IsEditing ? "*" : string.Empty));
                                                        builder12.AddAttribute(293, "ChildContent", (RenderFragment<object>)(context => builder13 =>
                                                        {
                                                            // The register combo has no direct binding to
                                                            // Model.IDRegistro. It receives the current
                                                            // selection through SelectedRegistro and reports a
                                                            // new one to HandleSelectedRegistro, which takes the
                                                            // chosen StatoCivileRegistroRowDTO.
                                                            builder13.OpenComponent<Inputs.RegistroAttiComboBox>(294);
                                                            builder13.AddAttribute(295, "HandleSelect", EventCallback.Factory.Create<StatoCivileRegistroRowDTO>(this, registro => HandleSelectedRegistro(registro)));
                                                            builder13.AddAttribute(296, "InputId", "procedimentoIDRegistro");
                                                            builder13.AddAttribute(297, "IsEnabled", IsEditing);
                                                            builder13.AddAttribute(298, "SelectedRegistroAtti", SelectedRegistro);
                                                            builder13.CloseComponent();
                                                            // The message is tied to Model.IDRegistro even
                                                            // though the combo above does not bind that
                                                            // property. Errors for the register id appear here
                                                            // once the validator has checked the model.
                                                            builder13.OpenComponent<ValidationMessage<string>>(300);
                                                            builder13.AddAttribute(301, "For", (Expression<Func<string>>)(() => Model.IDRegistro));
                                                            builder13.CloseComponent();
                                                        }));
                                                        builder12.CloseComponent();
                                                    }));
                                                    builder11.CloseComponent();

                                                    // The right half holds one full-width item whose
                                                    // content is a titled group, so the group lines up
                                                    // beside the file fields.
                                                    builder11.OpenComponent<DxGridLayoutItem>(303);
                                                    builder11.AddAttribute(304, "Column", 1);
                                                    builder11.AddAttribute(305, "Template", (RenderFragment)(builder12 =>
                                                    {
                                                        builder12.OpenComponent<DxFormLayoutItem>(306);
                                                        builder12.AddAttribute(307, "ColSpanMd", 12);
                                                        builder12.AddAttribute(308, "ChildContent", (RenderFragment<object>)(nestedContext => builder13 =>
                                                        {
                                                            // The "Raggruppamenti Menu" group collects the two
                                                            // menu groupings and the menu order for the Base
                                                            // section. The ANSC section below has a separate
                                                            // group with the same caption.
                                                            builder13.OpenComponent<DxFormLayoutGroup>(309);
                                                            builder13.AddAttribute(310, "Caption", "Raggruppamenti Menu");
                                                            builder13.AddAttribute(311, "ChildContent", (RenderFragment)(builder14 =>
                                                            {
                                                                builder14.OpenComponent<DxFormLayoutItem>(312);
                                                                builder14.AddAttribute(313, "CssClass", "FormItemCaption");
                                                                builder14.AddAttribute(314, "Field", "MenuRaggruppamento1");
                                                                builder14.AddAttribute(315, "ColSpanMd", 12);
                                                                builder14.AddAttribute(316, "CaptionCssClass", IsEditing ? "Required" : "");
                                                                builder14.AddAttribute(317, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("MenuRaggruppamento1") ?? "");
                                                                builder14.AddAttribute(318, "ChildContent", (RenderFragment<object>)(context => builder15 =>
                                                                {
                                                                    builder15.OpenComponent<Inputs.RaggruppamentiProcedimentiComboBox>(319);
                                                                    // The chosen grouping string is written straight
                                                                    // into Model.MenuRaggruppamento1 with no extra
                                                                    // handler. When the combo reports a cleared
                                                                    // selection, whatever string it passes is stored as
                                                                    // is.
                                                                    builder15.AddAttribute(320, "HandleSelect", EventCallback.Factory.Create<string>(this, raggruppamento => Model.MenuRaggruppamento1 = raggruppamento));
                                                                    builder15.AddAttribute(321, "InputId", "procedimentoVincolo");
                                                                    builder15.AddAttribute(322, "IsEnabled", IsEditing);
                                                                    // The Raggruppamento value selects which list of
                                                                    // groupings the combo shows. MenuRaggruppamenti1 and
                                                                    // MenuRaggruppamenti2 feed the two Base fields, and
                                                                    // the three ANSC values feed the ANSC fields.
                                                                    builder15.AddAttribute(323, "Raggruppamento", (RaggruppamentoProcedimentiEnum?)RaggruppamentoProcedimentiEnum.MenuRaggruppamenti1);
                                                                    builder15.AddAttribute(324, "SelectedRaggruppamento", Model.MenuRaggruppamento1);
                                                                    builder15.CloseComponent();
                                                                    builder15.OpenComponent<ValidationMessage<string>>(326);
                                                                    builder15.AddAttribute(327, "For", (Expression<Func<string>>)(() => Model.MenuRaggruppamento1));
                                                                    builder15.CloseComponent();
                                                                }));
                                                                builder14.CloseComponent();

                                                                builder14.OpenComponent<DxFormLayoutItem>(329);
                                                                builder14.AddAttribute(330, "CssClass", "FormItemCaption");
                                                                builder14.AddAttribute(331, "Field", "MenuRaggruppamento2");
                                                                builder14.AddAttribute(332, "ColSpanMd", 12);
                                                                builder14.AddAttribute(333, "CaptionCssClass", IsEditing ? "Required" : "");
                                                                builder14.AddAttribute(334, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("MenuRaggruppamento2") ?? "");
                                                                builder14.AddAttribute(335, "ChildContent", (RenderFragment<object>)(context => builder15 =>
                                                                {
                                                                    builder15.OpenComponent<Inputs.RaggruppamentiProcedimentiComboBox>(336);
                                                                    // MenuRaggruppamento2 uses the same combo and
                                                                    // handler pattern as the first grouping, with the
                                                                    // MenuRaggruppamenti2 list.
                                                                    builder15.AddAttribute(337, "HandleSelect", EventCallback.Factory.Create<string>(this, raggruppamento => Model.MenuRaggruppamento2 = raggruppamento));
                                                                    builder15.AddAttribute(338, "InputId", "procedimentoVincolo");
                                                                    builder15.AddAttribute(339, "IsEnabled", IsEditing);
                                                                    builder15.AddAttribute(340, "Raggruppamento", (RaggruppamentoProcedimentiEnum?)RaggruppamentoProcedimentiEnum.MenuRaggruppamenti2);
                                                                    builder15.AddAttribute(341, "SelectedRaggruppamento", Model.MenuRaggruppamento2);
                                                                    builder15.CloseComponent();
                                                                    builder15.OpenComponent<ValidationMessage<string>>(343);
                                                                    builder15.AddAttribute(344, "For", (Expression<Func<string>>)(() => Model.MenuRaggruppamento2));
                                                                    builder15.CloseComponent();
                                                                }));
                                                                builder14.CloseComponent();

                                                                builder14.OpenComponent<DxFormLayoutItem>(346);
                                                                // BeginRow puts the order number on its own line
                                                                // below the two grouping combos.
                                                                builder14.AddAttribute(347, "BeginRow", true);
                                                                builder14.AddAttribute(348, "CssClass", "FormItemCaption");
                                                                builder14.AddAttribute(349, "Field", "MenuOrdine");
                                                                builder14.AddAttribute(350, "ColSpanMd", 12);
                                                                builder14.AddAttribute(351, "CaptionCssClass", IsEditing ? "Required" : "");
                                                                builder14.AddAttribute(352, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("MenuOrdine"));
                                                                builder14.AddAttribute(353, "ChildContent", (RenderFragment<object>)(context => builder15 =>
                                                                {
                                                                    // The order is a nullable short, so an empty input
                                                                    // maps to null and NullText "" shows a blank box. A
                                                                    // non-empty value must fit the short range of -32768
                                                                    // to 32767.
                                                                    builder15.OpenComponent<DxMaskedInput<short?>>(354);
                                                                    builder15.AddAttribute(355, "NullText", "");
                                                                    builder15.AddAttribute(356, "Enabled", IsEditing);
                                                                    builder15.AddAttribute(357, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                                    builder15.AddAttribute(358, "InputId", "certificatoDichiarazioneSostitutiva");
                                                                    builder15.AddAttribute(359, "MaskMode", MaskMode.Numeric);
                                                                    // The numeric whole-number mask accepts only
                                                                    // integers. For example, typing "12" stores 12 in
                                                                    // Model.MenuOrdine, while a decimal part cannot be
                                                                    // entered.
                                                                    builder15.AddAttribute(360, "Mask", NumericMask.WholeNumber);
                                                                    builder15.AddAttribute(361, "Value", Model.MenuOrdine);
                                                                    builder15.AddAttribute(362, "ValueChanged", EventCallback.Factory.Create<short?>(this, value => Model.MenuOrdine = value));
                                                                    builder15.AddAttribute(363, "ValueExpression", (Expression<Func<short?>>)(() => Model.MenuOrdine));
                                                                    builder15.CloseComponent();
                                                                    builder15.OpenComponent<ValidationMessage<short?>>(365);
                                                                    builder15.AddAttribute(366, "For", (Expression<Func<short?>>)(() => Model.MenuOrdine));
                                                                    builder15.CloseComponent();
                                                                }));
                                                                builder14.CloseComponent();
                                                            }));
                                                            builder13.CloseComponent();
                                                        }));
                                                        builder12.CloseComponent();
                                                    }));
                                                    builder11.CloseComponent();
                                                }));
                                                builder10.CloseComponent();

                                                // Vincolo takes half a row and sits beside Pratica
                                                // below, after the nested two-column section.
                                                builder10.OpenComponent<DxFormLayoutItem>(368);
                                                builder10.AddAttribute(369, "CssClass", "FormItemCaption");
                                                builder10.AddAttribute(370, "Field", "Vincolo");
                                                builder10.AddAttribute(371, "ColSpanMd", 6);
                                                builder10.AddAttribute(372, "CaptionCssClass", IsEditing ? "Required" : "");
                                                builder10.AddAttribute(373, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("Vincolo") ?? "");
                                                builder10.AddAttribute(374, "ChildContent", (RenderFragment<object>)(context => builder11 =>
                                                {
                                                    builder11.OpenComponent<Inputs.VincoliComboBox>(375);
                                                    // As with the register, the vincoli combo reports a
                                                    // VincoloSimpleRowDTO to HandleSelectedVincolo and
                                                    // shows SelectedVincolo. The ValidationMessage
                                                    // beneath it reads errors for Model.Vincolo.
                                                    builder11.AddAttribute(376, "HandleSelect", EventCallback.Factory.Create<VincoloSimpleRowDTO>(this, vincolo => HandleSelectedVincolo(vincolo)));
                                                    builder11.AddAttribute(377, "InputId", "procedimentoVincolo");
                                                    builder11.AddAttribute(378, "IsEnabled", IsEditing);
                                                    builder11.AddAttribute(379, "SelectedVincolo", SelectedVincolo);
                                                    builder11.CloseComponent();
                                                    builder11.OpenComponent<ValidationMessage<string>>(381);
                                                    builder11.AddAttribute(382, "For", (Expression<Func<string>>)(() => Model.Vincolo));
                                                    builder11.CloseComponent();
                                                }));
                                                builder10.CloseComponent();

                                                // The closing pratica field takes the other half of
                                                // the row next to Vincolo.
                                                builder10.OpenComponent<DxFormLayoutItem>(384);
                                                builder10.AddAttribute(385, "CssClass", "FormItemCaption");
                                                builder10.AddAttribute(386, "Field", "PraticaCertificazioneConclusione");
                                                builder10.AddAttribute(387, "ColSpanMd", 6);
                                                builder10.AddAttribute(388, "CaptionCssClass", IsEditing ? "Required" : "");
                                                builder10.AddAttribute(389, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("PraticaCertificazioneConclusione") ?? "");
                                                builder10.AddAttribute(390, "ChildContent", (RenderFragment<object>)(context => builder11 =>
                                                {
                                                    builder11.OpenComponent<Inputs.PraticheComboBox>(391);
                                                    // The selection is handed over as a
                                                    // PraticheCertificazioniSimpleRowDTO to
                                                    // HandleSelectedPratica. The combo itself does not
                                                    // write Model.PraticaCertificazioneConclusione,
                                                    // which is the property the message beneath it
                                                    // checks.
                                                    builder11.AddAttribute(392, "HandleSelect", EventCallback.Factory.Create<PraticheCertificazioniSimpleRowDTO>(this, pratica => HandleSelectedPratica(pratica)));
                                                    builder11.AddAttribute(393, "InputId", "procedimentoPratica");
                                                    builder11.AddAttribute(394, "IsEnabled", IsEditing);
                                                    builder11.AddAttribute(395, "SelectedPratica", SelectedPratica);
                                                    // Modulo is fixed to TipoModulo.StatoCivile, so the
                                                    // pratiche combo always receives that module
                                                    // regardless of the record.
                                                    builder11.AddAttribute(396, "Modulo", (TipoModulo?)TipoModulo.StatoCivile);
                                                    builder11.CloseComponent();
                                                    builder11.OpenComponent<ValidationMessage<string>>(398);
                                                    builder11.AddAttribute(399, "For", (Expression<Func<string>>)(() => Model.PraticaCertificazioneConclusione));
                                                    builder11.CloseComponent();
                                                }));
                                                builder10.CloseComponent();
                                            }));
                                            builder9.CloseComponent();
                                        }));
                                        builder8.CloseComponent();
                                        builder8.CloseElement();
                                    }));
                                    builder7.CloseComponent();

                                    // The ANSC block fills the second row of the data-columns grid
                                    // and again spans both 50% columns.
                                    builder7.OpenComponent<DxGridLayoutItem>(401);
                                    builder7.AddAttribute(402, "Row", 1);
                                    builder7.AddAttribute(403, "Column", 0);
                                    builder7.AddAttribute(404, "ColumnSpan", 2);
                                    builder7.AddAttribute(405, "Template", (RenderFragment)(builder8 =>
                                    {
                                        // This container gets the "overlayed" class in edit mode
                                        // but no backdrop of its own, since the backdrop is drawn
                                        // only by the Base block.
                                        builder8.OpenElement(406, "div");
                                        builder8.AddAttribute(407, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                                        builder8.AddAttribute(408, "style", "height: 100%");
                                        builder8.AddMarkupContent(409, "<h3 class=\"column-title text-truncate\">ANSC</h3>\n");
                                        // A second EditForm wraps the ANSC fields around the same
                                        // Model. It has its own EditContext and no id, so the save
                                        // strip, which targets "certificatoForm", does not submit
                                        // this form. Its ValidationMessage components read errors
                                        // from this second context, not from the Base form's
                                        // context.
                                        builder8.OpenComponent<EditForm>(410);
                                        builder8.AddAttribute(411, "style", "height: 100%");
                                        // Submitting this form would also call Save after its own
                                        // validation, using the same handler as the Base form.
                                        builder8.AddAttribute(412, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
                                        builder8.AddAttribute(413, "Model", Model);
                                        builder8.AddAttribute(414, "ChildContent", (RenderFragment<EditContext>)(editContext => builder9 =>
                                        {
                                            // As in the Base form, annotation validation is
                                            // attached only while editing.
                                            if (IsEditing)
                                            {
                                                builder9.OpenComponent<DataAnnotationsValidator>(415);
                                                builder9.CloseComponent();
                                            }
                                            builder9.OpenComponent<DxFormLayout>(416);
                                            builder9.AddAttribute(417, "style", "height: 100%");
                                            builder9.AddAttribute(418, "CssClass", "DetailViewColumn");
                                            builder9.AddAttribute(419, "CaptionPosition", CaptionPosition.Vertical);
                                            builder9.AddAttribute(420, "Data", Model);
                                            builder9.AddAttribute(421, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                            builder9.AddAttribute(422, "ChildContent", (RenderFragment)(builder10 =>
                                            {
                                                // One full-width column holds the ANSC content, and
                                                // its single item is placed at row index 1.
                                                builder10.OpenComponent<DxGridLayout>(423);
                                                builder10.AddAttribute(424, "Columns", (RenderFragment)(builder11 =>
                                                {
                                                    builder11.OpenComponent<DxGridLayoutColumn>(425);
                                                    builder11.AddAttribute(426, "Width", "100%");
                                                    builder11.CloseComponent();
                                                }));
                                                builder10.AddAttribute(427, "Items", (RenderFragment)(builder11 =>
                                                {
                                                    builder11.OpenComponent<DxGridLayoutItem>(428);
                                                    builder11.AddAttribute(429, "Row", 1);
                                                    builder11.AddAttribute(430, "Column", 0);
                                                    builder11.AddAttribute(431, "Template", (RenderFragment)(builder12 =>
                                                    {
                                                        builder12.OpenComponent<DxFormLayoutItem>(432);
                                                        builder12.AddAttribute(433, "BeginRow", true);
                                                        builder12.AddAttribute(434, "CssClass", "FormItemCaption");
                                                        // IdVersion is a string property, shown in a masked
                                                        // input with a whole-number numeric mask. The editor
                                                        // accepts digits only, and the result is stored in
                                                        // Model.IdVersion as text.
                                                        builder12.AddAttribute(435, "Field", "IdVersion");
                                                        builder12.AddAttribute(436, "ColSpanMd", 6);
                                                        builder12.AddAttribute(437, "CaptionCssClass", IsEditing ? "Required" : "");
                                                        builder12.AddAttribute(438, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("IdVersion"));
                                                        builder12.AddAttribute(439, "ChildContent", (RenderFragment<object>)(context => builder13 =>
                                                        {
                                                            builder13.OpenComponent<DxMaskedInput<string>>(440);
                                                            builder13.AddAttribute(441, "NullText", "");
                                                            builder13.AddAttribute(442, "Enabled", IsEditing);
                                                            builder13.AddAttribute(443, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                            builder13.AddAttribute(444, "InputId", "certificatoDichiarazioneSostitutiva");
                                                            builder13.AddAttribute(445, "MaskMode", MaskMode.Numeric);
                                                            builder13.AddAttribute(446, "Mask", NumericMask.WholeNumber);
                                                            builder13.AddAttribute(447, "Value", Model.IdVersion);
                                                            builder13.AddAttribute(448, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Model.IdVersion = value));
                                                            builder13.AddAttribute(449, "ValueExpression", (Expression<Func<string>>)(() => Model.IdVersion));
                                                            builder13.CloseComponent();
                                                            builder13.OpenComponent<ValidationMessage<string>>(451);
                                                            builder13.AddAttribute(452, "For", (Expression<Func<string>>)(() => Model.IdVersion));
                                                            builder13.CloseComponent();
                                                        }));
                                                        builder12.CloseComponent();

                                                        // This item spans 12 columns and contains the ANSC
                                                        // grouping group, so the ANSC fields sit below
                                                        // IdVersion, which uses only half a row.
                                                        builder12.OpenComponent<DxFormLayoutItem>(454);
                                                        builder12.AddAttribute(455, "ColSpanMd", 12);
                                                        builder12.AddAttribute(456, "ChildContent", (RenderFragment<object>)(nestedContext => builder13 =>
                                                        {
                                                            builder13.OpenComponent<DxFormLayoutGroup>(457);
                                                            builder13.AddAttribute(458, "Caption", "Raggruppamenti Menu");
                                                            builder13.AddAttribute(459, "ChildContent", (RenderFragment)(builder14 =>
                                                            {
                                                                builder14.OpenComponent<DxFormLayoutItem>(460);
                                                                builder14.AddAttribute(461, "CssClass", "FormItemCaption");
                                                                // The ANSC groupings come in three pairs. Each pair
                                                                // has a combo with ColSpanMd 6 and an order input
                                                                // with ColSpanMd 6, so each grouping sits beside its
                                                                // own order number on medium and larger screens.
                                                                builder14.AddAttribute(462, "Field", "ANSCMenuRaggruppamento1");
                                                                builder14.AddAttribute(463, "ColSpanMd", 6);
                                                                builder14.AddAttribute(464, "CaptionCssClass", IsEditing ? "Required" : "");
                                                                builder14.AddAttribute(465, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("ANSCMenuRaggruppamento1") ?? "");
                                                                builder14.AddAttribute(466, "ChildContent", (RenderFragment<object>)(context => builder15 =>
                                                                {
                                                                    builder15.OpenComponent<Inputs.RaggruppamentiProcedimentiComboBox>(467);
                                                                    // The selected grouping is written directly into
                                                                    // Model.ANSCMenuRaggruppamento1, using the
                                                                    // ANSCMenuRaggruppamenti1 list.
                                                                    builder15.AddAttribute(468, "HandleSelect", EventCallback.Factory.Create<string>(this, raggruppamento => Model.ANSCMenuRaggruppamento1 = raggruppamento));
                                                                    builder15.AddAttribute(469, "InputId", "procedimentoVincolo");
                                                                    builder15.AddAttribute(470, "IsEnabled", IsEditing);
                                                                    builder15.AddAttribute(471, "Raggruppamento", (RaggruppamentoProcedimentiEnum?)RaggruppamentoProcedimentiEnum.ANSCMenuRaggruppamenti1);
                                                                    builder15.AddAttribute(472, "SelectedRaggruppamento", Model.ANSCMenuRaggruppamento1);
                                                                    builder15.CloseComponent();
                                                                    builder15.OpenComponent<ValidationMessage<string>>(474);
                                                                    builder15.AddAttribute(475, "For", (Expression<Func<string>>)(() => Model.ANSCMenuRaggruppamento1));
                                                                    builder15.CloseComponent();
                                                                }));
                                                                builder14.CloseComponent();

                                                                builder14.OpenComponent<DxFormLayoutItem>(477);
                                                                // Field is given before CssClass on this item, while
                                                                // the other items list them the other way round. The
                                                                // order of attributes does not change the result.
                                                                builder14.AddAttribute(478, "Field", "ANSCMenuOrdineRaggruppamento1");
                                                                builder14.AddAttribute(479, "CssClass", "FormItemCaption");
                                                                builder14.AddAttribute(480, "ColSpanMd", 6);
                                                                builder14.AddAttribute(481, "CaptionCssClass", IsEditing ? "Required" : "");
                                                                builder14.AddAttribute(482, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("ANSCMenuOrdineRaggruppamento1"));
                                                                builder14.AddAttribute(483, "ChildContent", (RenderFragment<object>)(context => builder15 =>
                                                                {
                                                                    // Each ANSC order is a nullable short with the same
                                                                    // whole-number mask as MenuOrdine. An empty box
                                                                    // stores null, and a value outside -32768 to 32767
                                                                    // cannot be held.
                                                                    builder15.OpenComponent<DxMaskedInput<short?>>(484);
                                                                    builder15.AddAttribute(485, "NullText", "");
                                                                    builder15.AddAttribute(486, "Enabled", IsEditing);
                                                                    builder15.AddAttribute(487, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                                    builder15.AddAttribute(488, "InputId", "certificatoDichiarazioneSostitutiva");
                                                                    builder15.AddAttribute(489, "MaskMode", MaskMode.Numeric);
                                                                    builder15.AddAttribute(490, "Mask", NumericMask.WholeNumber);
                                                                    builder15.AddAttribute(491, "Value", Model.ANSCMenuOrdineRaggruppamento1);
                                                                    builder15.AddAttribute(492, "ValueChanged", EventCallback.Factory.Create<short?>(this, value => Model.ANSCMenuOrdineRaggruppamento1 = value));
                                                                    builder15.AddAttribute(493, "ValueExpression", (Expression<Func<short?>>)(() => Model.ANSCMenuOrdineRaggruppamento1));
                                                                    builder15.CloseComponent();
                                                                    builder15.OpenComponent<ValidationMessage<short?>>(495);
                                                                    builder15.AddAttribute(496, "For", (Expression<Func<short?>>)(() => Model.ANSCMenuOrdineRaggruppamento1));
                                                                    builder15.CloseComponent();
                                                                }));
                                                                builder14.CloseComponent();

                                                                builder14.OpenComponent<DxFormLayoutItem>(498);
                                                                builder14.AddAttribute(499, "CssClass", "FormItemCaption");
                                                                builder14.AddAttribute(500, "Field", "ANSCMenuRaggruppamento2");
                                                                builder14.AddAttribute(501, "ColSpanMd", 6);
                                                                builder14.AddAttribute(502, "CaptionCssClass", IsEditing ? "Required" : "");
                                                                builder14.AddAttribute(503, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("ANSCMenuRaggruppamento2") ?? "");
                                                                builder14.AddAttribute(504, "ChildContent", (RenderFragment<object>)(context => builder15 =>
                                                                {
                                                                    builder15.OpenComponent<Inputs.RaggruppamentiProcedimentiComboBox>(505);
                                                                    // The second ANSC grouping writes
                                                                    // Model.ANSCMenuRaggruppamento2 from the
                                                                    // ANSCMenuRaggruppamenti2 list.
                                                                    builder15.AddAttribute(506, "HandleSelect", EventCallback.Factory.Create<string>(this, raggruppamento => Model.ANSCMenuRaggruppamento2 = raggruppamento));
                                                                    builder15.AddAttribute(507, "InputId", "procedimentoVincolo");
                                                                    builder15.AddAttribute(508, "IsEnabled", IsEditing);
                                                                    builder15.AddAttribute(509, "Raggruppamento", (RaggruppamentoProcedimentiEnum?)RaggruppamentoProcedimentiEnum.ANSCMenuRaggruppamenti2);
                                                                    builder15.AddAttribute(510, "SelectedRaggruppamento", Model.ANSCMenuRaggruppamento2);
                                                                    builder15.CloseComponent();
                                                                    builder15.OpenComponent<ValidationMessage<string>>(512);
                                                                    builder15.AddAttribute(513, "For", (Expression<Func<string>>)(() => Model.ANSCMenuRaggruppamento2));
                                                                    builder15.CloseComponent();
                                                                }));
                                                                builder14.CloseComponent();

                                                                builder14.OpenComponent<DxFormLayoutItem>(515);
                                                                builder14.AddAttribute(516, "CssClass", "FormItemCaption");
                                                                builder14.AddAttribute(517, "Field", "ANSCMenuOrdineRaggruppamento2");
                                                                builder14.AddAttribute(518, "ColSpanMd", 6);
                                                                builder14.AddAttribute(519, "CaptionCssClass", IsEditing ? "Required" : "");
                                                                builder14.AddAttribute(520, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("ANSCMenuOrdineRaggruppamento2"));
                                                                builder14.AddAttribute(521, "ChildContent", (RenderFragment<object>)(context => builder15 =>
                                                                {
                                                                    builder15.OpenComponent<DxMaskedInput<short?>>(522);
                                                                    builder15.AddAttribute(523, "NullText", "");
                                                                    builder15.AddAttribute(524, "Enabled", IsEditing);
                                                                    builder15.AddAttribute(525, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                                    builder15.AddAttribute(526, "InputId", "certificatoDichiarazioneSostitutiva");
                                                                    builder15.AddAttribute(527, "MaskMode", MaskMode.Numeric);
                                                                    builder15.AddAttribute(528, "Mask", NumericMask.WholeNumber);
                                                                    builder15.AddAttribute(529, "Value", Model.ANSCMenuOrdineRaggruppamento2);
                                                                    builder15.AddAttribute(530, "ValueChanged", EventCallback.Factory.Create<short?>(this, value => Model.ANSCMenuOrdineRaggruppamento2 = value));
                                                                    builder15.AddAttribute(531, "ValueExpression", (Expression<Func<short?>>)(() => Model.ANSCMenuOrdineRaggruppamento2));
                                                                    builder15.CloseComponent();
                                                                    builder15.OpenComponent<ValidationMessage<short?>>(533);
                                                                    builder15.AddAttribute(534, "For", (Expression<Func<short?>>)(() => Model.ANSCMenuOrdineRaggruppamento2));
                                                                    builder15.CloseComponent();
                                                                }));
                                                                builder14.CloseComponent();

                                                                builder14.OpenComponent<DxFormLayoutItem>(536);
                                                                builder14.AddAttribute(537, "CssClass", "FormItemCaption");
                                                                builder14.AddAttribute(538, "Field", "ANSCMenuRaggruppamento3");
                                                                builder14.AddAttribute(539, "ColSpanMd", 6);
                                                                builder14.AddAttribute(540, "CaptionCssClass", IsEditing ? "Required" : "");
                                                                builder14.AddAttribute(541, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("ANSCMenuRaggruppamento3") ?? "");
                                                                builder14.AddAttribute(542, "ChildContent", (RenderFragment<object>)(context => builder15 =>
                                                                {
                                                                    builder15.OpenComponent<Inputs.RaggruppamentiProcedimentiComboBox>(543);
                                                                    // The third ANSC grouping writes
                                                                    // Model.ANSCMenuRaggruppamento3 from the
                                                                    // ANSCMenuRaggruppamenti3 list. Its order input
                                                                    // follows below.
                                                                    builder15.AddAttribute(544, "HandleSelect", EventCallback.Factory.Create<string>(this, raggruppamento => Model.ANSCMenuRaggruppamento3 = raggruppamento));
                                                                    builder15.AddAttribute(545, "InputId", "procedimentoVincolo");
                                                                    builder15.AddAttribute(546, "IsEnabled", IsEditing);
                                                                    builder15.AddAttribute(547, "Raggruppamento", (RaggruppamentoProcedimentiEnum?)RaggruppamentoProcedimentiEnum.ANSCMenuRaggruppamenti3);
                                                                    builder15.AddAttribute(548, "SelectedRaggruppamento", Model.ANSCMenuRaggruppamento3);
                                                                    builder15.CloseComponent();
                                                                    builder15.OpenComponent<ValidationMessage<string>>(550);
                                                                    builder15.AddAttribute(551, "For", (Expression<Func<string>>)(() => Model.ANSCMenuRaggruppamento3));
                                                                    builder15.CloseComponent();
                                                                }));
                                                                builder14.CloseComponent();

                                                                builder14.OpenComponent<DxFormLayoutItem>(553);
                                                                builder14.AddAttribute(554, "CssClass", "FormItemCaption");
                                                                builder14.AddAttribute(555, "Field", "ANSCMenuOrdineRaggruppamento3");
                                                                builder14.AddAttribute(556, "ColSpanMd", 6);
                                                                builder14.AddAttribute(557, "CaptionCssClass", IsEditing ? "Required" : "");
                                                                builder14.AddAttribute(558, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("ANSCMenuOrdineRaggruppamento3"));
                                                                builder14.AddAttribute(559, "ChildContent", (RenderFragment<object>)(context => builder15 =>
                                                                {
                                                                    builder15.OpenComponent<DxMaskedInput<short?>>(560);
                                                                    builder15.AddAttribute(561, "NullText", "");
                                                                    builder15.AddAttribute(562, "Enabled", IsEditing);
                                                                    builder15.AddAttribute(563, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                                    builder15.AddAttribute(564, "InputId", "certificatoDichiarazioneSostitutiva");
                                                                    builder15.AddAttribute(565, "MaskMode", MaskMode.Numeric);
                                                                    builder15.AddAttribute(566, "Mask", NumericMask.WholeNumber);
                                                                    builder15.AddAttribute(567, "Value", Model.ANSCMenuOrdineRaggruppamento3);
                                                                    builder15.AddAttribute(568, "ValueChanged", EventCallback.Factory.Create<short?>(this, value => Model.ANSCMenuOrdineRaggruppamento3 = value));
                                                                    builder15.AddAttribute(569, "ValueExpression", (Expression<Func<short?>>)(() => Model.ANSCMenuOrdineRaggruppamento3));
                                                                    builder15.CloseComponent();
                                                                    builder15.OpenComponent<ValidationMessage<short?>>(571);
                                                                    builder15.AddAttribute(572, "For", (Expression<Func<short?>>)(() => Model.ANSCMenuOrdineRaggruppamento3));
                                                                    builder15.CloseComponent();
                                                                }));
                                                                builder14.CloseComponent();
                                                            }));
                                                            builder13.CloseComponent();

                                                            // Below the grouping group, a centred 30px strip
                                                            // holds the button that opens the popup with the
                                                            // longer text fields.
                                                            builder13.OpenElement(574, "div");
                                                            builder13.AddAttribute(575, "class", "w-100 mt-4 d-flex justify-content-center");
                                                            builder13.AddAttribute(576, "style", "height:30px");
                                                            builder13.OpenComponent<DxButton>(577);
                                                            builder13.AddAttribute(578, "RenderStyle", ButtonRenderStyle.Primary);
                                                            builder13.AddAttribute(579, "Text", "Altre Informazioni");
                                                            builder13.AddAttribute(580, "IconCssClass", "galvitra-button info my-2");
                                                            // The button only sets IsAltreInfoVisible to true.
                                                            // It is enabled in both modes, so the popup can also
                                                            // be opened just to read the texts.
                                                            builder13.AddAttribute(581, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => IsAltreInfoVisible = true));
                                                            builder13.AddAttribute(582, "Attributes", new Dictionary<string, object> { ["title"] = "Altre Informazioni" });
                                                            builder13.CloseComponent();
                                                            builder13.CloseElement();
                                                        }));
                                                        builder12.CloseComponent();
                                                    }));
                                                    builder11.CloseComponent();
                                                }));
                                                builder10.CloseComponent();
                                            }));
                                            builder9.CloseComponent();

                                            // The popup is built inside the ANSC EditForm's
                                            // content. It shows Titolo and RiferimentiNormativi,
                                            // bound to Model, so edits made there go into the same
                                            // object as the main form.
                                            builder9.OpenComponent<DxPopup>(584);
                                            builder9.AddAttribute(585, "VerticalAlignment", VerticalAlignment.Center);
                                            builder9.AddAttribute(586, "HorizontalAlignment", HorizontalAlignment.Left);
                                            builder9.AddAttribute(587, "Width", "50vw");
                                            builder9.AddAttribute(588, "Height", "40vw");
                                            builder9.AddAttribute(589, "style", "transform: translate(0px, 72px);}");
                                            builder9.AddAttribute(590, "CssClass", "ModuleBaseWindow");
                                            builder9.AddAttribute(591, "HeaderText", "Altre Informazioni");
                                            builder9.AddAttribute(592, "ShowFooter", true);
                                            // The header close button appears only outside edit
                                            // mode. While editing, the popup footer offers only
                                            // confirm or cancel, which both go through
                                            // HandleAltreInfoClosed.
                                            builder9.AddAttribute(593, "ShowCloseButton", !IsEditing);
                                            // Closed resets IsAltreInfoVisible whenever the popup
                                            // closes, whatever the cause. This keeps the flag
                                            // false, so the next click on the button opens the
                                            // popup again.
                                            builder9.AddAttribute(594, "Closed", EventCallback.Factory.Create<PopupClosedEventArgs>(this, () => IsAltreInfoVisible = false));
                                            builder9.AddAttribute(595, "Visible", IsAltreInfoVisible);
                                            // VisibleChanged and Visible bind IsAltreInfoVisible
                                            // two-way, alongside the Closed callback that also
                                            // clears it.
                                            builder9.AddAttribute(596, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsAltreInfoVisible = value));
                                            builder9.AddAttribute(597, "BodyTemplate", (RenderFragment<IPopupElementInfo>)(bodyContext => builder10 =>
                                            {
                                                // The body is wrapped in a padded, scrollable div so
                                                // that the long memos fit inside the popup's fixed
                                                // 40vw height.
                                                builder10.OpenElement(598, "div");
                                                builder10.AddAttribute(599, "class", "scrollable-content");
                                                builder10.AddAttribute(600, "style", "padding: 20px");
                                                builder10.OpenComponent<DxFormLayout>(601);
                                                builder10.AddAttribute(602, "CaptionPosition", CaptionPosition.Vertical);
                                                builder10.AddAttribute(603, "Data", Model);
                                                builder10.AddAttribute(604, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                                builder10.AddAttribute(605, "ChildContent", (RenderFragment)(builder11 =>
                                                {
                                                    builder11.OpenComponent<DxFormLayoutItem>(606);
                                                    builder11.AddAttribute(607, "CssClass", "FormItemCaption");
                                                    builder11.AddAttribute(608, "Field", "Titolo");
                                                    builder11.AddAttribute(609, "ColSpanMd", 12);
                                                    builder11.AddAttribute(610, "CaptionCssClass", IsEditing ? "Required" : "");
                                                    builder11.AddAttribute(611, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("Titolo"));
                                                    builder11.AddAttribute(612, "ChildContent", (RenderFragment<object>)(context => builder12 =>
                                                    {
                                                        // Titolo is a 10-row memo with resizing turned off,
                                                        // so the popup layout keeps a fixed size.
                                                        builder12.OpenComponent<DxMemo>(613);
                                                        builder12.AddAttribute(614, "Rows", 10);
                                                        builder12.AddAttribute(615, "ResizeMode", MemoResizeMode.Disabled);
                                                        builder12.AddAttribute(616, "Enabled", IsEditing);
                                                        builder12.AddAttribute(617, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                        builder12.AddAttribute(618, "InputId", "certificatoDichiarazioneSostitutiva");
                                                        builder12.AddAttribute(619, "Text", Model.Titolo);
                                                        builder12.AddAttribute(620, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Titolo = value));
                                                        builder12.AddAttribute(621, "TextExpression", (Expression<Func<string>>)(() => Model.Titolo));
                                                        builder12.CloseComponent();
                                                        builder12.OpenComponent<ValidationMessage<string>>(623);
                                                        builder12.AddAttribute(624, "For", (Expression<Func<string>>)(() => Model.Titolo));
                                                        builder12.CloseComponent();
                                                    }));
                                                    builder11.CloseComponent();

                                                    builder11.OpenComponent<DxFormLayoutItem>(626);
                                                    builder11.AddAttribute(627, "CssClass", "FormItemCaption");
                                                    builder11.AddAttribute(628, "Field", "RiferimentiNormativi");
                                                    builder11.AddAttribute(629, "ColSpanMd", 12);
                                                    builder11.AddAttribute(630, "CaptionCssClass", IsEditing ? "Required" : "");
                                                    builder11.AddAttribute(631, "Caption", CustomUtils.GetDisplayName<StatoCivileProcedimentoDTO>("RiferimentiNormativi"));
                                                    builder11.AddAttribute(632, "ChildContent", (RenderFragment<object>)(context => builder12 =>
                                                    {
                                                        builder12.OpenComponent<DxMemo>(633);
                                                        // RiferimentiNormativi gets 30 rows, three times the
                                                        // Titolo memo, since this text can be long. The
                                                        // scrollable wrapper handles the overflow.
                                                        builder12.AddAttribute(634, "Rows", 30);
                                                        builder12.AddAttribute(635, "ResizeMode", MemoResizeMode.Disabled);
                                                        builder12.AddAttribute(636, "Enabled", IsEditing);
                                                        builder12.AddAttribute(637, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                        builder12.AddAttribute(638, "InputId", "certificatoDichiarazioneSostitutiva");
                                                        builder12.AddAttribute(639, "Text", Model.RiferimentiNormativi);
                                                        builder12.AddAttribute(640, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.RiferimentiNormativi = value));
                                                        builder12.AddAttribute(641, "TextExpression", (Expression<Func<string>>)(() => Model.RiferimentiNormativi));
                                                        builder12.CloseComponent();
                                                        builder12.OpenComponent<ValidationMessage<string>>(643);
                                                        builder12.AddAttribute(644, "For", (Expression<Func<string>>)(() => Model.RiferimentiNormativi));
                                                        builder12.CloseComponent();
                                                    }));
                                                    builder11.CloseComponent();
                                                }));
                                                builder10.CloseComponent();
                                                builder10.CloseElement();
                                            }));
                                            builder9.AddAttribute(645, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(footerContext => builder10 =>
                                            {
                                                // The footer depends on edit mode. While editing it
                                                // shows confirm and cancel buttons, and otherwise a
                                                // single close button.
                                                if (IsEditing)
                                                {
                                                    builder10.OpenComponent<DxButton>(646);
                                                    builder10.AddAttribute(647, "RenderStyle", ButtonRenderStyle.Primary);
                                                    builder10.AddAttribute(648, "Text", "Conferma Modifiche");
                                                    // Confirm calls HandleAltreInfoClosed(true), and
                                                    // cancel calls it with false. The boolean is the
                                                    // only thing that distinguishes the two outcomes.
                                                    builder10.AddAttribute(649, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleAltreInfoClosed(true)));
                                                    builder10.AddAttribute(650, "style", "margin-right: 5px;");
                                                    builder10.CloseComponent();
                                                    builder10.OpenComponent<DxButton>(652);
                                                    builder10.AddAttribute(653, "RenderStyle", ButtonRenderStyle.Primary);
                                                    builder10.AddAttribute(654, "Text", "Annulla Modifiche");
                                                    builder10.AddAttribute(655, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleAltreInfoClosed(false)));
                                                    builder10.CloseComponent();
                                                }
                                                else
                                                {
                                                    builder10.OpenComponent<DxButton>(656);
                                                    builder10.AddAttribute(657, "RenderStyle", ButtonRenderStyle.Primary);
                                                    builder10.AddAttribute(658, "Text", "Chiudi");
                                                    // Outside edit mode, closing just clears the flag.
                                                    // There are no changes to confirm, because the memos
                                                    // are disabled.
                                                    builder10.AddAttribute(659, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => IsAltreInfoVisible = false));
                                                    builder10.CloseComponent();
                                                }
                                            }));
                                            builder9.CloseComponent();
                                        }));
                                        builder8.CloseComponent();
                                        builder8.CloseElement();
                                    }));
                                    builder7.CloseComponent();

                                    // The third row of the data-columns grid, 50px high, holds the
                                    // save/cancel strip under both forms.
                                    builder7.OpenComponent<DxGridLayoutItem>(661);
                                    builder7.AddAttribute(662, "Row", 2);
                                    builder7.AddAttribute(663, "Column", 0);
                                    builder7.AddAttribute(664, "ColumnSpan", 2);
                                    builder7.AddAttribute(665, "Template", (RenderFragment)(builder8 =>
                                    {
                                        builder8.OpenElement(666, "div");
                                        builder8.AddAttribute(667, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                                        builder8.OpenComponent<DxFormLayout>(668);
                                        builder8.AddAttribute(669, "CaptionPosition", CaptionPosition.Vertical);
                                        builder8.AddAttribute(670, "CssClass", "w-100");
                                        builder8.AddAttribute(671, "ChildContent", (RenderFragment)(builder9 =>
                                        {
                                            // SubmitOnClick together with FormId "certificatoForm"
                                            // ties the confirm button to the Base EditForm, so
                                            // confirming starts that form's validation and, when
                                            // it passes, Save.
                                            builder9.OpenComponent<Generics.CancelConfirmButtons>(672);
                                            builder9.AddAttribute(673, "SubmitOnClick", true);
                                            // AddMultipleAttributes with null adds nothing, so the
                                            // confirm button keeps its default text. For example,
                                            // when Element.Codice is null the text is left
                                            // unchanged, and when Codice is "P01", or even "",
                                            // ConfirmButtonText becomes "Salva Modifiche".
                                            builder9.AddMultipleAttributes(674, Element.Codice == null ? null : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
                                            // Both buttons are shown only while editing. In view
                                            // mode the strip still takes its 50px row but shows no
                                            // buttons.
                                            builder9.AddAttribute(675, "FirstButtonVisible", IsEditing);
                                            builder9.AddAttribute(676, "SecondButtonVisible", IsEditing);
                                            // Cancel calls HandleEdit, which is a different method
                                            // from HandleEditing used by the header's edit action.
                                            builder9.AddAttribute(677, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
                                            builder9.AddAttribute(678, "FormId", "certificatoForm");
                                            builder9.CloseComponent();
                                        }));
                                        builder8.CloseComponent();
                                        builder8.CloseElement();
                                    }));
                                    builder7.CloseComponent();
                                }));
                                builder6.CloseComponent();
                            }));
                            builder5.CloseComponent();

                            // The right navigation cell mirrors the left one. It is wrapped in a
                            // container that also gets the edit overlay class.
                            builder5.OpenComponent<DxGridLayoutItem>(680);
                            builder5.AddAttribute(681, "Row", 0);
                            builder5.AddAttribute(682, "Column", 2);
                            builder5.AddAttribute(683, "CssClass", "DetailViewNavigation");
                            builder5.AddAttribute(684, "Template", (RenderFragment)(builder6 =>
                            {
                                builder6.OpenElement(685, "div");
                                builder6.AddAttribute(686, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                                // As on the left, the next arrow exists only when OrderedData is
                                // not empty.
                                if (OrderedData.Count > 0)
                                {
                                    builder6.OpenComponent<Modal.Navigation.DetailViewNavigation>(687);
                                    // Show is the inverse of IsLast(), so the arrow hides on the
                                    // last record. Enabled is false while editing, for the same
                                    // reason as the previous arrow.
                                    builder6.AddAttribute(688, "Show", !IsLast());
                                    builder6.AddAttribute(689, "NavEnum", NavigationEnum.NEXT);
                                    builder6.AddAttribute(690, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                    builder6.AddAttribute(691, "CssClass", "next-record-button");
                                    builder6.AddAttribute(692, "Enabled", !IsEditing);
                                    builder6.CloseComponent();
                                }
                                builder6.CloseElement();
                            }));
                            builder5.CloseComponent();
                        }));
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();

                    // The linked-records section goes in the outer layout's last row, the one
                    // sized minmax(0, 1fr), so it takes whatever height the header and detail band
                    // leave.
                    builder3.OpenComponent<DxGridLayoutItem>(694);
                    builder3.AddAttribute(695, "Row", 2);
                    builder3.AddAttribute(696, "Column", 1);
                    builder3.AddAttribute(697, "Area", "footer");
                    builder3.AddAttribute(698, "CssClass", "TablesDetailViewContent");
                    builder3.AddAttribute(699, "Template", (RenderFragment)(builder4 =>
                    {
                        // The section's own grid has a 20% first row and a flexible second row,
                        // with one flexible column.
                        builder4.OpenComponent<DxGridLayout>(700);
                        builder4.AddAttribute(701, "CssClass", "ListView");
                        builder4.AddAttribute(702, "Rows", (RenderFragment)(builder5 =>
                        {
                            builder5.OpenComponent<DxGridLayoutRow>(703);
                            builder5.AddAttribute(704, "Height", "20%");
                            builder5.CloseComponent();
                            builder5.OpenComponent<DxGridLayoutRow>(706);
                            builder5.AddAttribute(707, "Height", "minmax(0,1fr)");
                            builder5.CloseComponent();
                        }));
                        builder4.AddAttribute(708, "Columns", (RenderFragment)(builder5 =>
                        {
                            builder5.OpenComponent<DxGridLayoutColumn>(709);
                            builder5.AddAttribute(710, "Width", "minmax(0px, 1fr)");
                            builder5.CloseComponent();
                        }));
                        builder4.AddAttribute(711, "Items", (RenderFragment)(builder5 =>
                        {
                            builder5.OpenComponent<DxGridLayoutItem>(712);
                            // Only row index 1 is used, so the first 20% row stays empty above the
                            // title and grid.
                            builder5.AddAttribute(713, "Row", 1);
                            builder5.AddAttribute(714, "Template", (RenderFragment)(builder6 =>
                            {
                                builder6.OpenElement(715, "div");
                                builder6.AddAttribute(716, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                                // The title reads "Procedimenti Collegati avviabili a
                                // conclusione". The container below it gets the overlay class in
                                // edit mode like the other blocks.
                                builder6.AddMarkupContent(717, "<h3 class=\"vincoli-title\">Procedimenti Collegati avviabili a conclusione</h3>\n");
                                builder6.OpenComponent<DxGrid>(718);
                                // The grid lists GridModel. Row focus and click selection are
                                // enabled only while editing, and single selection allows at most
                                // one row to be selected at a time.
                                builder6.AddAttribute(719, "Data", GridModel);
                                builder6.AddAttribute(720, "FocusedRowEnabled", IsEditing);
                                builder6.AddAttribute(721, "ColumnResizeMode", GridColumnResizeMode.ColumnsContainer);
                                builder6.AddAttribute(722, "CustomizeElement", (Action<GridCustomizeElementEventArgs>)CustomUtils.Grid_CustomizeElement);
                                builder6.AddAttribute(723, "SelectionMode", GridSelectionMode.Single);
                                builder6.AddAttribute(724, "AllowSelectRowByClick", IsEditing);
                                builder6.AddAttribute(725, "FilterMenuButtonDisplayMode", GridFilterMenuButtonDisplayMode.Always);
                                // Column reorder, grouping and sorting are all turned off, so rows
                                // keep the order in which GridModel supplies them.
                                builder6.AddAttribute(726, "AllowColumnReorder", false);
                                builder6.AddAttribute(727, "AllowGroup", false);
                                builder6.AddAttribute(728, "AllowSort", false);
                                builder6.AddAttribute(729, "KeyboardNavigationEnabled", true);
                                builder6.AddAttribute(730, "TextWrapEnabled", false);
                                // Virtual scrolling renders only the rows in view, which keeps a
                                // long GridModel light to display.
                                builder6.AddAttribute(731, "VirtualScrollingEnabled", true);
                                builder6.AddAttribute(732, "EditMode", GridEditMode.EditRow);
                                // Rows are keyed by Ordine, so focus, selection and editing find a
                                // row by its Ordine value. Two rows sharing the same Ordine would
                                // share one key.
                                builder6.AddAttribute(733, "KeyFieldName", "Ordine");
                                // EditRow mode edits one row inline. When Salva is pressed, the
                                // grid raises EditModelSaving, and HandleGridEdit receives the
                                // edit model in its event args.
                                builder6.AddAttribute(734, "EditModelSaving", EventCallback.Factory.Create<GridEditModelSavingEventArgs>(this, args => HandleGridEdit(args)));
                                // Deletion raises DataItemDeleting, which reaches
                                // HandleGridDelete, after the confirmation started by the Elimina
                                // button.
                                builder6.AddAttribute(735, "DataItemDeleting", EventCallback.Factory.Create<GridDataItemDeletingEventArgs>(this, args => HandleGridDelete(args)));
                                builder6.AddAttribute(736, "CssClass", "mb-3");
                                // CustomizeGridEditModel is called when the grid prepares an edit
                                // model, including for a new row started by "Nuovo". That gives it
                                // the chance to fill fields such as the disabled Ordine.
                                builder6.AddAttribute(737, "CustomizeEditModel", EventCallback.Factory.Create<GridCustomizeEditModelEventArgs>(this, args => CustomizeGridEditModel(args)));
                                builder6.AddAttribute(738, "Columns", (RenderFragment)(builder7 =>
                                {
                                    // The command column is pinned to the left and is visible only
                                    // while editing, so in view mode the grid is read-only.
                                    builder7.OpenComponent<DxGridCommandColumn>(739);
                                    builder7.AddAttribute(740, "Visible", IsEditing);
                                    builder7.AddAttribute(741, "FixedPosition", GridColumnFixedPosition.Left);
                                    builder7.AddAttribute(742, "HeaderTemplate", (RenderFragment<GridCommandColumnHeaderTemplateContext>)(headerContext => builder8 =>
                                    {
                                        builder8.OpenComponent<DxButton>(743);
                                        // ProcedimentiCollegatiGrid is read only when the button
                                        // is clicked, after the reference capture at the end of
                                        // the grid has assigned it. The returned task is awaited
                                        // through the EventCallback.
                                        builder8.AddAttribute(744, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProcedimentiCollegatiGrid.StartEditNewRowAsync()));
                                        builder8.AddAttribute(745, "Text", "Nuovo");
                                        builder8.AddAttribute(746, "CssClass", "TitleButton");
                                        builder8.AddAttribute(747, "IconCssClass", "galvitra-button new");
                                        builder8.CloseComponent();
                                    }));
                                    builder7.AddAttribute(748, "CellDisplayTemplate", (RenderFragment<GridCommandColumnCellDisplayTemplateContext>)(cellContext => builder8 =>
                                    {
                                        builder8.OpenComponent<DxButton>(749);
                                        // cellContext.DataItem is the row's own item, and
                                        // StartEditDataItemAsync opens that exact row for inline
                                        // editing.
                                        builder8.AddAttribute(750, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProcedimentiCollegatiGrid.StartEditDataItemAsync(cellContext.DataItem)));
                                        builder8.AddAttribute(751, "Text", "Modifica");
                                        builder8.AddAttribute(752, "CssClass", "TitleButton my-1");
                                        builder8.AddAttribute(753, "IconCssClass", "galvitra-button edit");
                                        builder8.CloseComponent();
                                        builder8.OpenComponent<DxButton>(755);
                                        // This asks the grid to show its delete confirmation for
                                        // the row. Deletion continues, through DataItemDeleting,
                                        // only if the user confirms.
                                        builder8.AddAttribute(756, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProcedimentiCollegatiGrid.ShowDataItemDeleteConfirmation(cellContext.DataItem)));
                                        builder8.AddAttribute(757, "Text", "Elimina");
                                        builder8.AddAttribute(758, "CssClass", "TitleButton my-1");
                                        builder8.AddAttribute(759, "IconCssClass", "galvitra-button delete");
                                        builder8.CloseComponent();
                                    }));
                                    builder7.AddAttribute(760, "CellEditTemplate", (RenderFragment<GridCommandColumnCellEditTemplateContext>)(editContext => builder8 =>
                                    {
                                        builder8.OpenComponent<DxButton>(761);
                                        // Salva asks the grid to save the current edit row. That
                                        // goes through EditModelSaving and HandleGridEdit.
                                        builder8.AddAttribute(762, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProcedimentiCollegatiGrid.SaveChangesAsync()));
                                        builder8.AddAttribute(763, "Text", "Salva");
                                        builder8.AddAttribute(764, "CssClass", "TitleButton");
                                        builder8.AddAttribute(765, "IconCssClass", "galvitra-button detail");
                                        builder8.CloseComponent();
                                        builder8.OpenComponent<DxButton>(767);
                                        // Annulla discards the edit row through CancelEditAsync
                                        // without raising EditModelSaving.
                                        builder8.AddAttribute(768, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProcedimentiCollegatiGrid.CancelEditAsync()));
                                        builder8.AddAttribute(769, "Text", "Annulla");
                                        builder8.AddAttribute(770, "CssClass", "TitleButton");
                                        builder8.AddAttribute(771, "IconCssClass", "galvitra-button cancel");
                                        builder8.CloseComponent();
                                    }));
                                    builder7.CloseComponent();

                                    builder7.OpenComponent<DxGridDataColumn>(773);
                                    builder7.AddAttribute(774, "TextAlignment", GridTextAlignment.Left);
                                    builder7.AddAttribute(775, "Caption", "Ordine");
                                    builder7.AddAttribute(776, "FieldName", "Ordine");
                                    builder7.CloseComponent();

                                    builder7.OpenComponent<DxGridDataColumn>(778);
                                    builder7.AddAttribute(779, "TextAlignment", GridTextAlignment.Left);
                                    builder7.AddAttribute(780, "Caption", "Procedimento Collegato");
                                    builder7.AddAttribute(781, "FieldName", "ProcedimentoCollegato");
                                    // The linked record is shown as its code and description
                                    // joined by " - ". For example, ProcedimentoCollegato "P01"
                                    // and Descrizione "Nascita" display as "P01 - Nascita". A null
                                    // description leaves "P01 - ".
                                    builder7.AddAttribute(782, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(cellContext => builder8 =>
                                    {
                                        var collegato = (ProcedimentiCollegatiDTO)cellContext.DataItem;
                                        builder8.AddContent(783, collegato.ProcedimentoCollegato);
                                        builder8.AddContent(784, " - ");
                                        builder8.AddContent(785, collegato.Descrizione);
                                    }));
                                    builder7.CloseComponent();

                                    builder7.OpenComponent<DxGridDataColumn>(787);
                                    builder7.AddAttribute(788, "TextAlignment", GridTextAlignment.Left);
                                    builder7.AddAttribute(789, "Caption", "Default");
                                    builder7.AddAttribute(790, "FieldName", "UsaDefault");
                                    builder7.CloseComponent();

                                    builder7.OpenComponent<DxGridDataColumn>(792);
                                    builder7.AddAttribute(793, "TextAlignment", GridTextAlignment.Left);
                                    builder7.AddAttribute(794, "Caption", "Note");
                                    builder7.AddAttribute(795, "FieldName", "Note");
                                    builder7.CloseComponent();
                                }));
                                builder6.AddAttribute(796, "DataColumnCellEditTemplate", (RenderFragment<GridDataColumnCellEditTemplateContext>)(context => builder7 =>
                                {
                                    // context.EditModel is cast to ProcedimentiCollegatiDTO. Every
                                    // editor below writes into this edit model, the object that
                                    // later reaches EditModelSaving.
                                    var procedimento = (ProcedimentiCollegatiDTO)context.EditModel;
                                    switch (context.DataColumn.FieldName)
                                    {
                                        case "Ordine":
                                            builder7.OpenComponent<DxMaskedInput<short>>(797);
                                            builder7.AddAttribute(798, "CssClass", "w-100");
                                            builder7.AddAttribute(799, "NullText", "");
                                            // The Ordine editor is always disabled, so the key
                                            // value cannot be typed. It shows whatever the edit
                                            // model already holds, and the ValueChanged binding
                                            // stays attached.
                                            builder7.AddAttribute(800, "Enabled", false);
                                            builder7.AddAttribute(801, "InputId", "certificatoDichiarazioneSostitutiva");
                                            builder7.AddAttribute(802, "MaskMode", MaskMode.Numeric);
                                            builder7.AddAttribute(803, "Mask", NumericMask.WholeNumber);
                                            builder7.AddAttribute(804, "Value", procedimento.Ordine);
                                            builder7.AddAttribute(805, "ValueChanged", EventCallback.Factory.Create<short>(this, value => procedimento.Ordine = value));
                                            builder7.AddAttribute(806, "ValueExpression", (Expression<Func<short>>)(() => procedimento.Ordine));
                                            builder7.CloseComponent();
                                            break;
                                        case "ProcedimentoCollegato":
                                            builder7.OpenComponent<Inputs.ProcedimentiStatoCivileComboBox>(807);
                                            builder7.AddAttribute(808, "IsEnabled", IsEditing);
                                            // A new ProcedimentiRowDTO is built on each render
                                            // from the edit model's code and description, so the
                                            // combo always shows the current pair.
                                            builder7.AddAttribute(809, "SelectedProcedimento", new ProcedimentiRowDTO { Codice = procedimento.ProcedimentoCollegato, Descrizione = procedimento.Descrizione });
                                            builder7.AddAttribute(810, "HandleSelect", EventCallback.Factory.Create<ProcedimentiRowDTO>(this, element =>
                                            {
                                                // A non-null selection copies its Codice and
                                                // Descrizione into the edit model. A cleared
                                                // selection sets both to empty strings, not null, so
                                                // the display template then shows just " - ".
                                                if (element != null)
                                                {
                                                    procedimento.ProcedimentoCollegato = element.Codice;
                                                    procedimento.Descrizione = element.Descrizione;
                                                    return;
                                                }
                                                procedimento.ProcedimentoCollegato = "";
                                                procedimento.Descrizione = "";
                                            }));
                                            builder7.CloseComponent();
                                            break;
                                        case "UsaDefault":
                                            // The Default column is edited with a plain bool
                                            // checkbox, so UsaDefault is always true or false,
                                            // never unset.
                                            builder7.OpenComponent<DxCheckBox<bool>>(811);
                                            builder7.AddAttribute(812, "CssClass", "w-100");
                                            builder7.AddAttribute(813, "Enabled", IsEditing);
                                            builder7.AddAttribute(814, "InputId", "default");
                                            builder7.AddAttribute(815, "Checked", procedimento.UsaDefault);
                                            builder7.AddAttribute(816, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => procedimento.UsaDefault = value));
                                            builder7.AddAttribute(817, "CheckedExpression", (Expression<Func<bool>>)(() => procedimento.UsaDefault));
                                            builder7.CloseComponent();
                                            break;
                                        case "Note":
                                            // Note is a free-text box bound to procedimento.Note
                                            // in the edit model.
                                            builder7.OpenComponent<DxTextBox>(818);
                                            builder7.AddAttribute(819, "Enabled", IsEditing);
                                            builder7.AddAttribute(820, "CssClass", "w-100");
                                            builder7.AddAttribute(821, "Text", procedimento.Note);
                                            builder7.AddAttribute(822, "TextChanged", EventCallback.Factory.Create<string>(this, value => procedimento.Note = value));
                                            builder7.AddAttribute(823, "TextExpression", (Expression<Func<string>>)(() => procedimento.Note));
                                            builder7.CloseComponent();
                                            break;
                                    }
                                }));
                                // This assigns the grid instance to ProcedimentiCollegatiGrid
                                // after rendering. The command buttons above rely on it when they
                                // are clicked, never during the render itself.
                                builder6.AddComponentReferenceCapture(824, value => ProcedimentiCollegatiGrid = (DxGrid)value);
                                builder6.CloseComponent();
                                builder6.CloseElement();
                            }));
                            builder5.CloseComponent();
                        }));
                        builder4.CloseComponent();
                    }));
                    builder3.CloseComponent();
                }));
                builder2.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
