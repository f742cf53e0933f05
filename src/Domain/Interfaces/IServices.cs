/*
 * Declares the domain-service contracts: a generic base and one interface per entity. The
 * application services depend on them and the domain service classes implement them.
 */
using Garrevan.PO.Domain.Entities;

namespace Garrevan.PO.Domain.Interfaces.IServices
{
    /// <summary>
    /// Closed per entity below. The tests expect IServiceBase&lt;Usuario&gt; to resolve to
    /// ServiceBase&lt;Usuario&gt; itself in both registration modes, so this key bypasses the
    /// specific UsuarioService.
    /// </summary>
    public interface IServiceBase<TEntity> { }
    /// <summary>
    /// Application code asks for this interface. The concrete UsuarioService takes
    /// IUsuarioRepository, so building it also needs a registration for that repository interface.
    /// </summary>
    public interface IUsuarioService : IServiceBase<Usuario> { }
    public interface IPerfilService : IServiceBase<Perfil> { }
    public interface IPostService : IServiceBase<Post> { }
    public interface INivelCompartilhamentoService : IServiceBase<NivelCompartilhamento> { }
    public interface IParametroService : IServiceBase<Parametro> { }
    public interface IAreaService : IServiceBase<Area> { }
    /// <summary>
    /// Implemented in the domain layer by PostNivelCompartilhamentoService, whose name differs from
    /// this interface's name.
    /// </summary>
    public interface IPostNivelCompartUsuarioService : IServiceBase<PostNivelCompartUsuario> { }
    public interface IPostComentarioService : IServiceBase<PostComentario> { }
    public interface ITemplateCategoriaService : IServiceBase<TemplateCategoria> { }
    public interface ITemplateDocumentoService : IServiceBase<TemplateDocumento> { }
    public interface IQuestionarioEstrategistaService : IServiceBase<QuestionarioEstrategista> { }
    public interface IQuestionarioEstrategistaStatusService : IServiceBase<QuestionarioEstrategistaStatus> { }
    public interface IQuestionarioEstrategistaReportQuinzenalService : IServiceBase<QuestionarioEstrategistaReportQuinzenal> { }
    public interface IQuestionarioRiscoService : IServiceBase<QuestionarioRisco> { }
    public interface ICarteiraService : IServiceBase<Carteira> { }
    public interface IAssuntoService : IServiceBase<Assunto> { }
    public interface IQuestionarioEtapaService : IServiceBase<QuestionarioEtapa> { }
    public interface IQuestionarioDocumentosService : IServiceBase<QuestionarioDocumentos> { }
    public interface IProjetoService : IServiceBase<Projeto> { }
    public interface IProjetoComentarioService : IServiceBase<ProjetoComentario> { }
    public interface IProjetoHorasTrabalhadasService : IServiceBase<ProjetoHorasTrabalhadas> { }
    public interface IProjetoRiscoService : IServiceBase<ProjetoRisco> { }
    public interface IProjetoStatusService : IServiceBase<ProjetoStatus> { }
    public interface IIntegrantesProjetoService : IServiceBase<IntegrantesProjeto> { }
    public interface IProjetoDocumentoService : IServiceBase<ProjetoDocumento> { }
}
