/*
 * Implements the repositories in the data layer: a generic base that holds the Entity Framework
 * context, and 25 subclasses that each close it for one entity and implement that entity's
 * repository interface. Every constructor takes a PortalOperacoesContext and passes it upward, so
 * the container decides how many contexts exist. If the context is registered per scope, as the
 * tests expect, the repositories built in one scope receive the same instance. Domain services
 * depend only on the interfaces these classes implement.
 */
using Garrevan.PO.Domain.Entities;
using Garrevan.PO.Domain.Interfaces.IRepositories;
using Garrevan.PO.Infra.Data.Context;

namespace Garrevan.PO.Infra.Data.Repositories
{
    /// <summary>
    /// Concrete and generic, so the container can build RepositoryBase&lt;Usuario&gt; directly,
    /// which the tests expect when IRepositoryBase&lt;Usuario&gt; is requested.
    /// </summary>
    public class RepositoryBase<TEntity> : IRepositoryBase<TEntity>
    {
        /// <summary>
        /// Typed as the concrete context rather than an interface, so every repository needs a
        /// PortalOperacoesContext registration before it can be built.
        /// </summary>
        private readonly PortalOperacoesContext _context;

        /// <summary>
        /// Stores the given context without a null check and without calling it, so building a
        /// repository does no database work by itself.
        /// </summary>
        public RepositoryBase(PortalOperacoesContext context)
        {
            _context = context;
        }
    }

    public class UsuarioRepository : RepositoryBase<Usuario>, IUsuarioRepository
    {
        /// <summary>
        /// Each subclass only forwards the context. Registering the subclass under its specific
        /// interface is what lets UsuarioService receive it.
        /// </summary>
        public UsuarioRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class PerfilRepository : RepositoryBase<Perfil>, IPerfilRepository
    {
        public PerfilRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class PostRepository : RepositoryBase<Post>, IPostRepository
    {
        public PostRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class NivelCompartilhamentoRepository : RepositoryBase<NivelCompartilhamento>, INivelCompartilhamentoRepository
    {
        public NivelCompartilhamentoRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class ParametroRepository : RepositoryBase<Parametro>, IParametroRepository
    {
        public ParametroRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class AreaRepository : RepositoryBase<Area>, IAreaRepository
    {
        public AreaRepository(PortalOperacoesContext context) : base(context) { }
    }

    /// <summary>
    /// Named to match its interface, unlike the domain service for the same entity.
    /// </summary>
    public class PostNivelCompartUsuarioRepository : RepositoryBase<PostNivelCompartUsuario>, IPostNivelCompartUsuarioRepository
    {
        public PostNivelCompartUsuarioRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class PostComentarioRepository : RepositoryBase<PostComentario>, IPostComentarioRepository
    {
        public PostComentarioRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class TemplateCategoriaRepository : RepositoryBase<TemplateCategoria>, ITemplateCategoriaRepository
    {
        public TemplateCategoriaRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class TemplateDocumentoRepository : RepositoryBase<TemplateDocumento>, ITemplateDocumentoRepository
    {
        public TemplateDocumentoRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class QuestionarioEstrategistaRepository : RepositoryBase<QuestionarioEstrategista>, IQuestionarioEstrategistaRepository
    {
        public QuestionarioEstrategistaRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class QuestionarioEstrategistaStatusRepository : RepositoryBase<QuestionarioEstrategistaStatus>, IQuestionarioEstrategistaStatusRepository
    {
        public QuestionarioEstrategistaStatusRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class QuestionarioEstrategistaReportQuinzenalRepository : RepositoryBase<QuestionarioEstrategistaReportQuinzenal>, IQuestionarioEstrategistaReportQuinzenalRepository
    {
        public QuestionarioEstrategistaReportQuinzenalRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class QuestionarioRiscoRepository : RepositoryBase<QuestionarioRisco>, IQuestionarioRiscoRepository
    {
        public QuestionarioRiscoRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class CarteiraRepository : RepositoryBase<Carteira>, ICarteiraRepository
    {
        public CarteiraRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class AssuntoRepository : RepositoryBase<Assunto>, IAssuntoRepository
    {
        public AssuntoRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class QuestionarioEtapaRepository : RepositoryBase<QuestionarioEtapa>, IQuestionarioEtapaRepository
    {
        public QuestionarioEtapaRepository(PortalOperacoesContext context) : base(context) { }
    }

    /// <summary>
    /// Plural, like its entity and its interface.
    /// </summary>
    public class QuestionarioDocumentosRepository : RepositoryBase<QuestionarioDocumentos>, IQuestionarioDocumentosRepository
    {
        public QuestionarioDocumentosRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class ProjetoRepository : RepositoryBase<Projeto>, IProjetoRepository
    {
        public ProjetoRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class ProjetoComentarioRepository : RepositoryBase<ProjetoComentario>, IProjetoComentarioRepository
    {
        public ProjetoComentarioRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class ProjetoHorasTrabalhadasRepository : RepositoryBase<ProjetoHorasTrabalhadas>, IProjetoHorasTrabalhadasRepository
    {
        public ProjetoHorasTrabalhadasRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class ProjetoRiscoRepository : RepositoryBase<ProjetoRisco>, IProjetoRiscoRepository
    {
        public ProjetoRiscoRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class ProjetoStatusRepository : RepositoryBase<ProjetoStatus>, IProjetoStatusRepository
    {
        public ProjetoStatusRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class IntegrantesProjetoRepository : RepositoryBase<IntegrantesProjeto>, IIntegrantesProjetoRepository
    {
        public IntegrantesProjetoRepository(PortalOperacoesContext context) : base(context) { }
    }

    public class ProjetoDocumentoRepository : RepositoryBase<ProjetoDocumento>, IProjetoDocumentoRepository
    {
        public ProjetoDocumentoRepository(PortalOperacoesContext context) : base(context) { }
    }
}
