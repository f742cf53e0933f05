/*
 * Declares the repository contracts: a generic base interface, and one interface per entity that
 * closes it. The domain services depend on these and the data layer implements them, so the domain
 * code reaches storage only through these types.
 */
using Garrevan.PO.Domain.Entities;

namespace Garrevan.PO.Domain.Interfaces.IRepositories
{
    /// <summary>
    /// TEntity has no constraint, so any type can close it. Each per-entity interface below picks
    /// one entity, and the service base for entity X accepts any of them for X through this type.
    /// </summary>
    public interface IRepositoryBase<TEntity> { }
    /// <summary>
    /// Extends IRepositoryBase&lt;Usuario&gt;, which is why UsuarioService can hand its
    /// IUsuarioRepository to the base constructor without a cast. The tests expect
    /// IRepositoryBase&lt;Usuario&gt; itself to resolve to the plain RepositoryBase&lt;Usuario&gt;
    /// rather than UsuarioRepository, so the two keys can yield different objects.
    /// </summary>
    public interface IUsuarioRepository : IRepositoryBase<Usuario> { }
    public interface IPerfilRepository : IRepositoryBase<Perfil> { }
    public interface IPostRepository : IRepositoryBase<Post> { }
    public interface INivelCompartilhamentoRepository : IRepositoryBase<NivelCompartilhamento> { }
    public interface IParametroRepository : IRepositoryBase<Parametro> { }
    public interface IAreaRepository : IRepositoryBase<Area> { }
    public interface IPostNivelCompartUsuarioRepository : IRepositoryBase<PostNivelCompartUsuario> { }
    public interface IPostComentarioRepository : IRepositoryBase<PostComentario> { }
    public interface ITemplateCategoriaRepository : IRepositoryBase<TemplateCategoria> { }
    public interface ITemplateDocumentoRepository : IRepositoryBase<TemplateDocumento> { }
    public interface IQuestionarioEstrategistaRepository : IRepositoryBase<QuestionarioEstrategista> { }
    public interface IQuestionarioEstrategistaStatusRepository : IRepositoryBase<QuestionarioEstrategistaStatus> { }
    public interface IQuestionarioEstrategistaReportQuinzenalRepository : IRepositoryBase<QuestionarioEstrategistaReportQuinzenal> { }
    public interface IQuestionarioRiscoRepository : IRepositoryBase<QuestionarioRisco> { }
    public interface ICarteiraRepository : IRepositoryBase<Carteira> { }
    public interface IAssuntoRepository : IRepositoryBase<Assunto> { }
    public interface IQuestionarioEtapaRepository : IRepositoryBase<QuestionarioEtapa> { }
    public interface IQuestionarioDocumentosRepository : IRepositoryBase<QuestionarioDocumentos> { }
    public interface IProjetoRepository : IRepositoryBase<Projeto> { }
    public interface IProjetoComentarioRepository : IRepositoryBase<ProjetoComentario> { }
    public interface IProjetoHorasTrabalhadasRepository : IRepositoryBase<ProjetoHorasTrabalhadas> { }
    public interface IProjetoRiscoRepository : IRepositoryBase<ProjetoRisco> { }
    public interface IProjetoStatusRepository : IRepositoryBase<ProjetoStatus> { }
    public interface IIntegrantesProjetoRepository : IRepositoryBase<IntegrantesProjeto> { }
    public interface IProjetoDocumentoRepository : IRepositoryBase<ProjetoDocumento> { }
}
