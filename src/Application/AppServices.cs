/*
 * Forms the application layer: each of the 25 classes implements one application-service interface
 * and keeps, in a private readonly field, the domain-service interface for the same entity that it
 * receives through its only constructor. None of these classes builds its dependency itself. The
 * container resolves the domain-service interface, the domain services shown take the matching
 * repository interface, and the repositories take the Entity Framework context, so resolving one
 * app service builds that whole chain. Each class has exactly one public constructor, so the
 * container has no constructor to choose between.
 */
using Garrevan.PO.Application.Interfaces;
using Garrevan.PO.Domain.Interfaces.IServices;

namespace Garrevan.PO.Application.AppServices
{
    /// <summary>
    /// Depends on IUsuarioService rather than on UsuarioService, so swapping the domain
    /// implementation needs only a different registration, not a change here.
    /// </summary>
    public class UsuarioAppService : IUsuarioAppService
    {
        /// <summary>
        /// Assigned once in the constructor and readonly afterwards, so one app-service instance
        /// talks to the same domain service for its whole lifetime.
        /// </summary>
        private readonly IUsuarioService _service;

        /// <summary>
        /// The container passes whatever it has registered for IUsuarioService. The argument is not
        /// checked, so a null would simply be stored.
        /// </summary>
        public UsuarioAppService(IUsuarioService service)
        {
            _service = service;
        }
    }

    public class PerfilAppService : IPerfilAppService
    {
        private readonly IPerfilService _service;

        public PerfilAppService(IPerfilService service)
        {
            _service = service;
        }
    }

    public class PostAppService : IPostAppService
    {
        private readonly IPostService _service;

        public PostAppService(IPostService service)
        {
            _service = service;
        }
    }

    public class NivelCompartilhamentoAppService : INivelCompartilhamentoAppService
    {
        private readonly INivelCompartilhamentoService _service;

        public NivelCompartilhamentoAppService(INivelCompartilhamentoService service)
        {
            _service = service;
        }
    }

    public class ParametroAppService : IParametroAppService
    {
        private readonly IParametroService _service;

        public ParametroAppService(IParametroService service)
        {
            _service = service;
        }
    }

    public class AreaAppService : IAreaAppService
    {
        private readonly IAreaService _service;

        public AreaAppService(IAreaService service)
        {
            _service = service;
        }
    }

    /// <summary>
    /// The domain class that implements IPostNivelCompartUsuarioService is named
    /// PostNivelCompartilhamentoService, so searching for a class named
    /// PostNivelCompartUsuarioService will not find it.
    /// </summary>
    public class PostNivelCompartUsuarioAppService : IPostNivelCompartUsuarioAppService
    {
        private readonly IPostNivelCompartUsuarioService _service;

        public PostNivelCompartUsuarioAppService(IPostNivelCompartUsuarioService service)
        {
            _service = service;
        }
    }

    public class PostComentarioAppService : IPostComentarioAppService
    {
        private readonly IPostComentarioService _service;

        public PostComentarioAppService(IPostComentarioService service)
        {
            _service = service;
        }
    }

    public class TemplateCategoriaAppService : ITemplateCategoriaAppService
    {
        private readonly ITemplateCategoriaService _service;

        public TemplateCategoriaAppService(ITemplateCategoriaService service)
        {
            _service = service;
        }
    }

    public class TemplateDocumentoAppService : ITemplateDocumentoAppService
    {
        private readonly ITemplateDocumentoService _service;

        public TemplateDocumentoAppService(ITemplateDocumentoService service)
        {
            _service = service;
        }
    }

    public class QuestionarioEstrategistaAppService : IQuestionarioEstrategistaAppService
    {
        private readonly IQuestionarioEstrategistaService _service;

        public QuestionarioEstrategistaAppService(IQuestionarioEstrategistaService service)
        {
            _service = service;
        }
    }

    public class QuestionarioEstrategistaStatusAppService : IQuestionarioEstrategistaStatusAppService
    {
        private readonly IQuestionarioEstrategistaStatusService _service;

        public QuestionarioEstrategistaStatusAppService(IQuestionarioEstrategistaStatusService service)
        {
            _service = service;
        }
    }

    public class QuestionarioEstrategistaReportQuinzenalAppService : IQuestionarioEstrategistaReportQuinzenalAppService
    {
        private readonly IQuestionarioEstrategistaReportQuinzenalService _service;

        public QuestionarioEstrategistaReportQuinzenalAppService(IQuestionarioEstrategistaReportQuinzenalService service)
        {
            _service = service;
        }
    }

    public class QuestionarioRiscoAppService : IQuestionarioRiscoAppService
    {
        private readonly IQuestionarioRiscoService _service;

        public QuestionarioRiscoAppService(IQuestionarioRiscoService service)
        {
            _service = service;
        }
    }

    public class CarteiraAppService : ICarteiraAppService
    {
        private readonly ICarteiraService _service;

        public CarteiraAppService(ICarteiraService service)
        {
            _service = service;
        }
    }

    public class AssuntoAppService : IAssuntoAppService
    {
        private readonly IAssuntoService _service;

        public AssuntoAppService(IAssuntoService service)
        {
            _service = service;
        }
    }

    public class QuestionarioEtapaAppService : IQuestionarioEtapaAppService
    {
        private readonly IQuestionarioEtapaService _service;

        public QuestionarioEtapaAppService(IQuestionarioEtapaService service)
        {
            _service = service;
        }
    }

    /// <summary>
    /// Plural like its entity QuestionarioDocumentos, unlike the singular ProjetoDocumento pair
    /// further down; keep the exact spelling when adding registrations.
    /// </summary>
    public class QuestionarioDocumentosAppService : IQuestionarioDocumentosAppService
    {
        private readonly IQuestionarioDocumentosService _service;

        public QuestionarioDocumentosAppService(IQuestionarioDocumentosService service)
        {
            _service = service;
        }
    }

    /// <summary>
    /// The tests resolve IProjetoAppService and expect exactly this class, both with per-scope
    /// registration and with singleton registration, where the same instance must come back on each
    /// request.
    /// </summary>
    public class ProjetoAppService : IProjetoAppService
    {
        private readonly IProjetoService _service;

        public ProjetoAppService(IProjetoService service)
        {
            _service = service;
        }
    }

    public class ProjetoComentarioAppService : IProjetoComentarioAppService
    {
        private readonly IProjetoComentarioService _service;

        public ProjetoComentarioAppService(IProjetoComentarioService service)
        {
            _service = service;
        }
    }

    public class ProjetoHorasTrabalhadasAppService : IProjetoHorasTrabalhadasAppService
    {
        private readonly IProjetoHorasTrabalhadasService _service;

        public ProjetoHorasTrabalhadasAppService(IProjetoHorasTrabalhadasService service)
        {
            _service = service;
        }
    }

    public class ProjetoRiscoAppService : IProjetoRiscoAppService
    {
        private readonly IProjetoRiscoService _service;

        public ProjetoRiscoAppService(IProjetoRiscoService service)
        {
            _service = service;
        }
    }

    public class ProjetoStatusAppService : IProjetoStatusAppService
    {
        private readonly IProjetoStatusService _service;

        public ProjetoStatusAppService(IProjetoStatusService service)
        {
            _service = service;
        }
    }

    public class IntegrantesProjetoAppService : IIntegrantesProjetoAppService
    {
        private readonly IIntegrantesProjetoService _service;

        public IntegrantesProjetoAppService(IIntegrantesProjetoService service)
        {
            _service = service;
        }
    }

    public class ProjetoDocumentoAppService : IProjetoDocumentoAppService
    {
        private readonly IProjetoDocumentoService _service;

        public ProjetoDocumentoAppService(IProjetoDocumentoService service)
        {
            _service = service;
        }
    }
}
