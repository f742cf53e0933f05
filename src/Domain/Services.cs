/*
 * Implements the domain services: a generic base that holds a repository for one entity, and 25
 * subclasses whose constructors take the entity-specific repository interface and pass it upward.
 * The container builds each subclass by resolving that repository interface, so the services never
 * name a data-layer class. A subclass and its base always agree on the entity, because each
 * specific repository interface extends IRepositoryBase of the same entity. A mismatched argument
 * would not compile.
 */
using Garrevan.PO.Domain.Entities;
using Garrevan.PO.Domain.Interfaces.IRepositories;
using Garrevan.PO.Domain.Interfaces.IServices;

namespace Garrevan.PO.Domain.Services
{
    /// <summary>
    /// Not abstract and has a public constructor, so the container can build it directly for an
    /// IServiceBase&lt;TEntity&gt; request, as the tests expect for Usuario. It then receives
    /// whatever is registered for IRepositoryBase&lt;TEntity&gt;.
    /// </summary>
    public class ServiceBase<TEntity> : IServiceBase<TEntity>
    {
        /// <summary>
        /// Typed as the base repository interface, so code here can use only what
        /// IRepositoryBase&lt;TEntity&gt; declares, not members of an entity-specific repository.
        /// </summary>
        private readonly IRepositoryBase<TEntity> _repository;

        /// <summary>
        /// The single constructor that every subclass chains to. The argument is stored as given,
        /// with no null check.
        /// </summary>
        public ServiceBase(IRepositoryBase<TEntity> repository)
        {
            _repository = repository;
        }
    }

    public class UsuarioService : ServiceBase<Usuario>, IUsuarioService
    {
        /// <summary>
        /// Asks for IUsuarioRepository rather than IRepositoryBase&lt;Usuario&gt;, so the container
        /// serves the implementation registered under the specific key, which can differ from the
        /// one under the generic key.
        /// </summary>
        public UsuarioService(IUsuarioRepository repository) : base(repository) { }
    }

    public class PerfilService : ServiceBase<Perfil>, IPerfilService
    {
        public PerfilService(IPerfilRepository repository) : base(repository) { }
    }

    public class PostService : ServiceBase<Post>, IPostService
    {
        public PostService(IPostRepository repository) : base(repository) { }
    }

    public class NivelCompartilhamentoService : ServiceBase<NivelCompartilhamento>, INivelCompartilhamentoService
    {
        public NivelCompartilhamentoService(INivelCompartilhamentoRepository repository) : base(repository) { }
    }

    public class ParametroService : ServiceBase<Parametro>, IParametroService
    {
        public ParametroService(IParametroRepository repository) : base(repository) { }
    }

    public class AreaService : ServiceBase<Area>, IAreaService
    {
        public AreaService(IAreaRepository repository) : base(repository) { }
    }

    /// <summary>
    /// Implements IPostNivelCompartUsuarioService despite the different class name.
    /// PostNivelCompartUsuarioAppService reaches it only through that interface.
    /// </summary>
    public class PostNivelCompartilhamentoService : ServiceBase<PostNivelCompartUsuario>, IPostNivelCompartUsuarioService
    {
        public PostNivelCompartilhamentoService(IPostNivelCompartUsuarioRepository repository) : base(repository) { }
    }

    public class PostComentarioService : ServiceBase<PostComentario>, IPostComentarioService
    {
        public PostComentarioService(IPostComentarioRepository repository) : base(repository) { }
    }

    public class TemplateCategoriaService : ServiceBase<TemplateCategoria>, ITemplateCategoriaService
    {
        public TemplateCategoriaService(ITemplateCategoriaRepository repository) : base(repository) { }
    }

    public class TemplateDocumentoService : ServiceBase<TemplateDocumento>, ITemplateDocumentoService
    {
        public TemplateDocumentoService(ITemplateDocumentoRepository repository) : base(repository) { }
    }

    public class QuestionarioEstrategistaService : ServiceBase<QuestionarioEstrategista>, IQuestionarioEstrategistaService
    {
        public QuestionarioEstrategistaService(IQuestionarioEstrategistaRepository repository) : base(repository) { }
    }

    public class QuestionarioEstrategistaStatusService : ServiceBase<QuestionarioEstrategistaStatus>, IQuestionarioEstrategistaStatusService
    {
        public QuestionarioEstrategistaStatusService(IQuestionarioEstrategistaStatusRepository repository) : base(repository) { }
    }

    public class QuestionarioEstrategistaReportQuinzenalService : ServiceBase<QuestionarioEstrategistaReportQuinzenal>, IQuestionarioEstrategistaReportQuinzenalService
    {
        public QuestionarioEstrategistaReportQuinzenalService(IQuestionarioEstrategistaReportQuinzenalRepository repository) : base(repository) { }
    }

    public class QuestionarioRiscoService : ServiceBase<QuestionarioRisco>, IQuestionarioRiscoService
    {
        public QuestionarioRiscoService(IQuestionarioRiscoRepository repository) : base(repository) { }
    }

    public class CarteiraService : ServiceBase<Carteira>, ICarteiraService
    {
        public CarteiraService(ICarteiraRepository repository) : base(repository) { }
    }

    public class AssuntoService : ServiceBase<Assunto>, IAssuntoService
    {
        public AssuntoService(IAssuntoRepository repository) : base(repository) { }
    }

    public class QuestionarioEtapaService : ServiceBase<QuestionarioEtapa>, IQuestionarioEtapaService
    {
        public QuestionarioEtapaService(IQuestionarioEtapaRepository repository) : base(repository) { }
    }

    /// <summary>
    /// The entity, interface and repository names all carry the plural Documentos; keep it when
    /// adding members or registrations.
    /// </summary>
    public class QuestionarioDocumentosService : ServiceBase<QuestionarioDocumentos>, IQuestionarioDocumentosService
    {
        public QuestionarioDocumentosService(IQuestionarioDocumentosRepository repository) : base(repository) { }
    }

    /// <summary>
    /// If IProjetoService maps to this class, resolving IProjetoAppService builds it, which in turn
    /// pulls in IProjetoRepository and then the context.
    /// </summary>
    public class ProjetoService : ServiceBase<Projeto>, IProjetoService
    {
        public ProjetoService(IProjetoRepository repository) : base(repository) { }
    }

    public class ProjetoComentarioService : ServiceBase<ProjetoComentario>, IProjetoComentarioService
    {
        public ProjetoComentarioService(IProjetoComentarioRepository repository) : base(repository) { }
    }

    public class ProjetoHorasTrabalhadasService : ServiceBase<ProjetoHorasTrabalhadas>, IProjetoHorasTrabalhadasService
    {
        public ProjetoHorasTrabalhadasService(IProjetoHorasTrabalhadasRepository repository) : base(repository) { }
    }

    public class ProjetoRiscoService : ServiceBase<ProjetoRisco>, IProjetoRiscoService
    {
        public ProjetoRiscoService(IProjetoRiscoRepository repository) : base(repository) { }
    }

    public class ProjetoStatusService : ServiceBase<ProjetoStatus>, IProjetoStatusService
    {
        public ProjetoStatusService(IProjetoStatusRepository repository) : base(repository) { }
    }

    public class IntegrantesProjetoService : ServiceBase<IntegrantesProjeto>, IIntegrantesProjetoService
    {
        public IntegrantesProjetoService(IIntegrantesProjetoRepository repository) : base(repository) { }
    }

    public class ProjetoDocumentoService : ServiceBase<ProjetoDocumento>, IProjetoDocumentoService
    {
        public ProjetoDocumentoService(IProjetoDocumentoRepository repository) : base(repository) { }
    }
}
