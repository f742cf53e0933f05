/*
 * Declares the 25 application-service interfaces, one per entity. Each is implemented by the class
 * in the application layer that has the same name without the leading I. They serve as the keys
 * under which the container resolves those classes.
 */
namespace Garrevan.PO.Application.Interfaces
{
    public interface IUsuarioAppService { }
    public interface IPerfilAppService { }
    public interface IPostAppService { }
    public interface INivelCompartilhamentoAppService { }
    public interface IParametroAppService { }
    public interface IAreaAppService { }
    public interface IPostNivelCompartUsuarioAppService { }
    public interface IPostComentarioAppService { }
    public interface ITemplateCategoriaAppService { }
    public interface ITemplateDocumentoAppService { }
    public interface IQuestionarioEstrategistaAppService { }
    public interface IQuestionarioEstrategistaStatusAppService { }
    public interface IQuestionarioEstrategistaReportQuinzenalAppService { }
    public interface IQuestionarioRiscoAppService { }
    public interface ICarteiraAppService { }
    public interface IAssuntoAppService { }
    public interface IQuestionarioEtapaAppService { }
    public interface IQuestionarioDocumentosAppService { }
    /// <summary>
    /// The tests resolve this key and expect a ProjetoAppService back.
    /// </summary>
    public interface IProjetoAppService { }
    public interface IProjetoComentarioAppService { }
    public interface IProjetoHorasTrabalhadasAppService { }
    public interface IProjetoRiscoAppService { }
    public interface IProjetoStatusAppService { }
    public interface IIntegrantesProjetoAppService { }
    public interface IProjetoDocumentoAppService { }
}
