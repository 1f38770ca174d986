/*
 * Shows one "destinazione d'uso" record in a full-screen DevExpress window, where the user can
 * view it, edit it, create a new one, or step to the previous or next record in the list. On start
 * it loads the selected record from the REST API, or opens straight in edit mode when there is
 * none. Two copies of the record are kept. Model is bound to the form, and Element is a snapshot
 * of the loaded values that cancel restores from and that Save checks to choose POST or PUT. The
 * markup is built by hand in BuildRenderTree, which uses RenderHeader and RenderFormItems for the
 * header and the form fields.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DestinazioniUso;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio
{
  public class DestinazioniUsoForm : ComponentBase
  {
    /// <summary>
    /// REST client used for the GET in GetData and the POST or PUT in Save.
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; }

    /// <summary>
    /// Row picked by the parent. A Codice of 0 marks a new record, and Navigate overwrites this
    /// object's Codice when moving between records.
    /// </summary>
    [Parameter]
    public DestinazioniUsoRowDTO Selected { get; set; }

    [Parameter]
    public bool IsVisible { get; set; }
    [Parameter]
    public EventCallback SaveData { get; set; }

    [Parameter]
    public EventCallback Close { get; set; }

    /// <summary>
    /// Same list and order that the parent shows, used to find the neighbours of Selected for
    /// prev/next navigation. When it is empty, no navigation buttons are rendered.
    /// </summary>
    [Parameter]
    public List<DestinazioniUsoRowDTO> OrderedData { get; set; } = new();

    protected string Title { get; set; } = $"Destinazione d'Uso";
    /// <summary>
    /// Separate copy of Codice and Descrizione as last loaded, so edits to Model leave it
    /// unchanged. HandleEdit restores from it, and Save checks its Codice to choose between create
    /// and update.
    /// </summary>
    protected DestinazioneUsoDTO Element = new();
    /// <summary>
    /// Object bound to the EditForm and the inputs. After GetData it is the DTO returned by the
    /// API.
    /// </summary>
    protected DestinazioneUsoDTO Model = new();

    public bool IsEditing { get; set; }
    public bool IsLoading { get; set; }

    /// <summary>
    /// An existing record is fetched and shown read-only. A new record has nothing to load, so the
    /// form opens ready for input.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
      if (Selected != null && Selected.Codice != 0)
      {
        await GetData();
      }
      else
      {
        IsEditing = true;
      }
    }

    /// <summary>
    /// Applies a field change reported by DxFormLayout to Model through the shared helper, then
    /// re-renders so the editors show the new value.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
      Model = CustomUtils.OnItemUpdating(Model, pair);

      StateHasChanged();
    }

    public void CloseModal()
    {
      Close.InvokeAsync();
    }

    /// <summary>
    /// Used both as the header's edit toggle and as the form's cancel action. Outside edit mode it
    /// enters edit mode. In edit mode on an existing record it undoes changes by copying Element's
    /// values back into Model and returns to read-only. On a new record there is nothing to go back
    /// to, so it closes the window.
    /// </summary>
    public void HandleEdit()
    {
      if (!IsEditing)
      {
        IsEditing = true;
      }
      else
      {
        if (Selected != null && Selected.Codice != 0)
        {
          Model.Codice = Element.Codice;
          Model.Descrizione = Element.Descrizione;
          IsEditing = false;
        }
        else
        {
          Close.InvokeAsync();
        }

      }

      StateHasChanged();
    }

    /// <summary>
    /// Called by the EditForm only after validation passes. It sends Model to the same endpoint,
    /// then tells the parent to close and passes Model to SaveData so the parent can refresh.
    /// </summary>
    public async Task Save(EditContext context)
    {
      IsLoading = true;
      // Element.Codice is null or 0 when no record was loaded, so that case creates a record. Any
      // other value updates the loaded one.
      if (Element.Codice == null || Element.Codice == 0)
      {
        await Apis.Post<DestinazioneUsoDTO, DestinazioneUsoDTO>("api/DestinazioniUso", Model);
      }
      else
      {
        await Apis.Put<DestinazioneUsoDTO, DestinazioneUsoDTO>("api/DestinazioniUso", Model);
      }
      IsLoading = false;
      // Close runs before SaveData, and the form's own loader is already off by this point.
      await Close.InvokeAsync();
      await SaveData.InvokeAsync(Model);
    }

    /// <summary>
    /// Fetches the record for Selected.Codice and makes it the form's model. It also stores a
    /// detached copy in Element and puts the description in the title.
    /// </summary>
    private async Task GetData()
    {
      IsLoading = true;
      var tab = await Apis.Get<DestinazioneUsoDTO>("api/DestinazioniUso" + "/" + Selected.Codice);

      // A new object is built here rather than assigning tab, so that later edits to Model leave
      // Element unchanged.
      Element = new DestinazioneUsoDTO()
      {
        Codice = tab.Codice,
        Descrizione = tab.Descrizione,
      };

      Model = tab;

      Title = "Destinazione d'Uso - " + Model.Descrizione;

      IsLoading = false;
      StateHasChanged();
    }

    /// <summary>
    /// Throws on an empty list. The only call shown is in the render code, which first checks that
    /// OrderedData has items.
    /// </summary>
    protected bool IsLast()
    {
      var currentItem = OrderedData.Last();
      return currentItem.Codice == Selected?.Codice;
    }

    protected bool IsFirst()
    {
      var currentItem = OrderedData.First();
      return currentItem.Codice == Selected?.Codice;
    }

    /// <summary>
    /// Moves Selected by one place in OrderedData and reloads. For example, with codes [5, 8, 12]
    /// and Selected at 8, NEXT finds index 1, picks index 2 and loads record 12. If Selected is not
    /// in the list, nothing happens.
    /// </summary>
    protected async Task Navigate(NavigationEnum nav)
    {
      var currentItemInx = OrderedData.FindIndex(d => d.Codice == Selected?.Codice);
      if (currentItemInx < 0)
      {
        return;
      }
      var newItemInx = nav == NavigationEnum.NEXT ? currentItemInx + 1 : currentItemInx - 1;
      // Changes the Codice of the Selected object itself, since GetData builds its URL from
      // Selected. The prev/next buttons are hidden at the ends through IsFirst and IsLast.
      Selected.Codice = OrderedData[newItemInx].Codice;

      await GetData();
      StateHasChanged();
    }

    /// <summary>
    /// Builds the window as a grid with three rows: the header, the body and an empty footer area.
    /// The body is split into three columns of 150px, flexible and 150px, holding the previous
    /// button, the form and the next button. The numeric arguments are Blazor sequence numbers.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
      builder.OpenComponent<DxWindow>(0);
      builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
      builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
      builder.AddAttribute(3, "Width", "100vw");
      builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
      builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
      builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
      builder.AddAttribute(7, "ShowFooter", false);
      builder.AddAttribute(8, "ShowHeader", false);
      builder.AddAttribute(9, "Visible", IsVisible);
      // When the window hides itself, only this component's copy of IsVisible is updated. The
      // parent's value does not change.
      builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
      builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowContent =>
      {
        windowContent.OpenComponent<DxGridLayout>(12);
        windowContent.AddAttribute(13, "CssClass", "DetailView");
        windowContent.AddAttribute(14, "RowSpacing", "20px");
        windowContent.AddAttribute(15, "Rows", (RenderFragment)(rows =>
        {
          rows.OpenComponent<DxGridLayoutRow>(16);
          rows.AddAttribute(17, "Height", "auto");
          rows.CloseComponent();
          rows.OpenComponent<DxGridLayoutRow>(19);
          rows.AddAttribute(20, "Height", "auto");
          rows.CloseComponent();
          rows.OpenComponent<DxGridLayoutRow>(22);
          rows.AddAttribute(23, "Height", "minmax(0, 1fr)");
          rows.CloseComponent();
        }));
        windowContent.AddAttribute(24, "Items", (RenderFragment)(items =>
        {
          items.OpenComponent<DxGridLayoutItem>(25);
          items.AddAttribute(26, "Row", 0);
          items.AddAttribute(27, "Template", (RenderFragment)RenderHeader);
          items.CloseComponent();

          items.OpenComponent<DxGridLayoutItem>(42);
          items.AddAttribute(43, "Row", 1);
          items.AddAttribute(44, "Template", (RenderFragment)(body =>
          {
            body.OpenComponent<DxGridLayout>(45);
            body.AddAttribute(46, "Rows", (RenderFragment)(bodyRows =>
            {
              bodyRows.OpenComponent<DxGridLayoutRow>(47);
              bodyRows.AddAttribute(48, "Height", "minmax(0, 1fr)");
              bodyRows.CloseComponent();
            }));
            body.AddAttribute(49, "Columns", (RenderFragment)(bodyColumns =>
            {
              bodyColumns.OpenComponent<DxGridLayoutColumn>(50);
              bodyColumns.AddAttribute(51, "Width", "150px");
              bodyColumns.CloseComponent();
              bodyColumns.OpenComponent<DxGridLayoutColumn>(53);
              bodyColumns.AddAttribute(54, "Width", "minmax(0,1fr)");
              bodyColumns.CloseComponent();
              bodyColumns.OpenComponent<DxGridLayoutColumn>(56);
              bodyColumns.AddAttribute(57, "Width", "150px");
              bodyColumns.CloseComponent();
            }));
            body.AddAttribute(58, "Items", (RenderFragment)(bodyItems =>
            {
              bodyItems.OpenComponent<DxGridLayoutItem>(59);
              bodyItems.AddAttribute(60, "Row", 0);
              bodyItems.AddAttribute(61, "Column", 0);
              bodyItems.AddAttribute(62, "CssClass", "DetailViewNavigation");
              bodyItems.AddAttribute(63, "Template", (RenderFragment)(previous =>
              {
                if (OrderedData.Count > 0)
                {
                  previous.OpenComponent<DetailViewNavigation>(64);
                  previous.AddAttribute(65, "Show", !IsFirst());
                  previous.AddAttribute(66, "NavEnum", NavigationEnum.PREV);
                  previous.AddAttribute(67, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                  previous.AddAttribute(68, "CssClass", "previous-record-button");
                  previous.CloseComponent();
                }
              }));
              bodyItems.CloseComponent();

              bodyItems.OpenComponent<DxGridLayoutItem>(70);
              bodyItems.AddAttribute(71, "Row", 0);
              bodyItems.AddAttribute(72, "Column", 1);
              bodyItems.AddAttribute(73, "CssClass", "DetailViewModelContent");
              bodyItems.AddAttribute(74, "Template", (RenderFragment)(content =>
              {
                content.OpenElement(75, "div");
                // Backdrop and container classes switch on IsEditing, so the CSS can overlay the
                // form while it is being edited.
                content.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
                content.CloseElement();
                content.OpenElement(78, "div");
                content.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                content.OpenComponent<EditForm>(80);
                content.AddAttribute(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
                content.AddAttribute(82, "Model", Model);
                content.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
                {
                  // The data-annotation validator is added only in edit mode, so validation runs
                  // only while editing.
                  if (IsEditing)
                  {
                    form.OpenComponent<DataAnnotationsValidator>(84);
                    form.CloseComponent();
                  }
                  form.OpenComponent<DxFormLayout>(85);
                  form.AddAttribute(86, "CaptionPosition", CaptionPosition.Vertical);
                  form.AddAttribute(87, "CssClass", "w-100");
                  form.AddAttribute(88, "Data", Model);
                  // Changes made through DxFormLayout go to OnItemUpdating, which writes them into
                  // Model.
                  form.AddAttribute(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                  form.AddAttribute(90, "ChildContent", (RenderFragment)RenderFormItems);
                  form.CloseComponent();
                }));
                content.CloseComponent();
                content.CloseElement();
              }));
              bodyItems.CloseComponent();

              bodyItems.OpenComponent<DxGridLayoutItem>(135);
              bodyItems.AddAttribute(136, "Row", 0);
              bodyItems.AddAttribute(137, "Column", 2);
              bodyItems.AddAttribute(138, "CssClass", "DetailViewNavigation");
              bodyItems.AddAttribute(139, "Template", (RenderFragment)(next =>
              {
                if (OrderedData.Count > 0)
                {
                  next.OpenComponent<DetailViewNavigation>(140);
                  next.AddAttribute(141, "Show", !IsLast());
                  next.AddAttribute(142, "NavEnum", NavigationEnum.NEXT);
                  next.AddAttribute(143, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                  next.AddAttribute(144, "CssClass", "next-record-button");
                  next.CloseComponent();
                }
              }));
              bodyItems.CloseComponent();
            }));
            body.CloseComponent();
          }));
          items.CloseComponent();

          items.OpenComponent<DxGridLayoutItem>(146);
          items.AddAttribute(147, "Row", 2);
          items.AddAttribute(148, "Area", "footer");
          items.AddAttribute(149, "CssClass", "TablesDetailViewContent");
          // The footer row gets an empty template and renders nothing.
          items.AddAttribute(150, "Template", (RenderFragment)(footer => { }));
          items.CloseComponent();
        }));
        windowContent.CloseComponent();
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// Renders the loading indicator, a back button that calls CloseModal, and the detail header.
    /// The header gets the title, the HandleEdit toggle and a new-record flag worked out from
    /// Selected.
    /// </summary>
    private void RenderHeader(RenderTreeBuilder header)
    {
      header.OpenComponent<Components.Loader.Loader>(28);
      header.AddAttribute(29, "IsLoading", IsLoading);
      header.CloseComponent();

      header.OpenComponent<DxButton>(31);
      header.AddAttribute(32, "RenderStyle", ButtonRenderStyle.Primary);
      header.AddAttribute(33, "CssClass", "back-button");
      header.AddAttribute(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
      header.AddAttribute(35, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
      header.CloseComponent();

      var selectedCodice = Selected?.Codice;
      // A missing Selected or a Codice of 0 counts as a new record, matching the check in
      // OnInitializedAsync.
      bool isNew = selectedCodice == null || selectedCodice == 0;

      header.OpenComponent<DetailViewHeader>(37);
      header.AddAttribute(38, "Title", Title);
      header.AddAttribute(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
      header.AddAttribute(40, "IsNew", isNew);
      header.CloseComponent();
    }

    /// <summary>
    /// Renders the form fields and the cancel/confirm buttons. Codice is shown, always disabled,
    /// only for an existing record. Descrizione is enabled only while editing.
    /// </summary>
    private void RenderFormItems(RenderTreeBuilder items)
    {
      var selectedCodice = Selected?.Codice;
      bool isNew = selectedCodice == null || selectedCodice == 0;

      // Codice takes 2 columns and Descrizione 10, which fills the 12-column row. For a new record
      // Codice is left out and Descrizione gets all 12.
      if (!isNew)
      {
        items.OpenComponent<DxFormLayoutItem>(91);
        items.AddAttribute(92, "CssClass", "FormItemCaption");
        items.AddAttribute(93, "Field", "Codice");
        items.AddAttribute(94, "ColSpanMd", 2);
        items.AddAttribute(95, "Caption", "Codice " + (IsEditing ? "*" : ""));
        items.AddAttribute(96, "ChildContent", (RenderFragment<object>)(context => codice =>
        {
          codice.OpenComponent<DxMaskedInput<int?>>(97);
          codice.AddAttribute(98, "NullText", "");
          codice.AddAttribute(99, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
          codice.AddAttribute(100, "Enabled", false);
          codice.AddAttribute(101, "InputId", "destinazioneUsoCodice");
          codice.AddAttribute(102, "MaskMode", MaskMode.Numeric);
          codice.AddAttribute(103, "Mask", NumericMask.WholeNumber);
          codice.AddAttribute(104, "Value", Model.Codice);
          codice.AddAttribute(105, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => Model.Codice = value));
          codice.AddAttribute(106, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<int?>>)(() => Model.Codice));
          codice.CloseComponent();

          codice.OpenComponent<ValidationMessage<int?>>(108);
          codice.AddAttribute(109, "For", (System.Linq.Expressions.Expression<System.Func<int?>>)(() => Model.Codice));
          codice.CloseComponent();
        }));
        items.CloseComponent();
      }

      items.OpenComponent<DxFormLayoutItem>(110);
      items.AddAttribute(111, "CssClass", "FormItemCaption");
      items.AddAttribute(112, "Field", "Descrizione");
      items.AddAttribute(113, "ColSpanMd", isNew ? 12 : 10);
      // In edit mode the caption gets the "Required" class and an asterisk.
      items.AddAttribute(114, "CaptionCssClass", IsEditing ? "Required" : "");
      items.AddAttribute(115, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
      items.AddAttribute(116, "ChildContent", (RenderFragment<object>)(context => descrizione =>
      {
        descrizione.OpenComponent<DxTextBox>(117);
        descrizione.AddAttribute(118, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        descrizione.AddAttribute(119, "Enabled", IsEditing);
        descrizione.AddAttribute(120, "InputId", "destinazioneUsoDescrizione");
        descrizione.AddAttribute(121, "Text", Model.Descrizione);
        descrizione.AddAttribute(122, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
        descrizione.AddAttribute(123, "TextExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => Model.Descrizione));
        descrizione.CloseComponent();

        descrizione.OpenComponent<ValidationMessage<string>>(125);
        descrizione.AddAttribute(126, "For", (System.Linq.Expressions.Expression<System.Func<string>>)(() => Model.Descrizione));
        descrizione.CloseComponent();
      }));
      items.CloseComponent();

      items.OpenComponent<CancelConfirmButtons>(128);
      items.AddAttribute(129, "SubmitOnClick", true);
      // Passing null to AddMultipleAttributes adds nothing, so the button keeps its default text.
      // The "Salva Modifiche" text is set whenever Element.Codice is not 0.
      items.AddMultipleAttributes(130, Element.Codice != 0
        ? new Dictionary<string, object>() { ["ConfirmButtonText"] = "Salva Modifiche" }
        : null);
      // The buttons appear only in edit mode. Confirm submits the EditForm, which runs Save, and
      // cancel runs HandleEdit.
      items.AddAttribute(131, "FirstButtonVisible", IsEditing);
      items.AddAttribute(132, "SecondButtonVisible", IsEditing);
      items.AddAttribute(133, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
      items.CloseComponent();
    }
  }
}
