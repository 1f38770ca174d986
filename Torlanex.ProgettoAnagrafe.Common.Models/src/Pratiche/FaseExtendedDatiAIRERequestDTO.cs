/*
 * Arguments for advancing pratica IDPratica to phase Fase on DataAvanzamento. The detail rows,
 * rigetto data, APR4 data and procedimento data are all nullable, so a call can send only the
 * blocks it needs. The declarant, a ByRevisione flag and DataDecorrenza follow.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class FaseExtendedDatiAIRERequestDTO : BaseDTO
{
    public int IDPratica { get; set; }
    public FasePratiche Fase { get; set; }
    public DateTime DataAvanzamento { get; set; }
    public List<PraticaDettagliRowDTO>? PraticaDettagli { get; set; }
    public string? Annotazioni { get; set; }
    public DatiRigettoDTO? DatiRigetto { get; set; }
    public int DichiaranteCittadino { get; set; }
    public string DichiaranteNome { get; set; }
    public string DichiaranteCognome { get; set; }
    public int DichiaranteComuneNascita { get; set; }
    public DateTime DichiaranteDataNascita { get; set; }
    public DatiAPR4DTO? DatiAPR4 { get; set; }
    public bool ByRevisione { get; set; }
    public DatiAvvioProcedimentoDTO? DatiProcedimento { get; set; }
    public DateTime DataDecorrenza { get; set; }

    /// <summary>
    /// The AIRE initiative type and its protocol string are the only members tied to AIRE.
    /// </summary>
    public TipoCancellazioneIniziativaAIRE AIREIniziativa { get; set; }
    public string AIREProtocollo { get; set; }
}
