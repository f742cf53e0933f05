/*
 * Wires the application's object graph into a Simple Injector container and hands that container
 * to ASP.NET MVC as its dependency resolver. Register and RegisterSingleton are two alternative
 * setups over the same list of types: the data context, the generic and per-entity repositories,
 * the generic and per-entity domain services, the application services and the MVC controllers.
 * They differ only in lifestyle, scoped versus singleton. Each method ends by verifying the
 * container and then replacing MVC's resolver, so a container can go through only one of them,
 * once, and every registration has to come before those final steps.
 */
using Garrevan.PO.Application.AppServices;
using Garrevan.PO.Application.Interfaces;
using Garrevan.PO.Domain.Interfaces.IRepositories;
using Garrevan.PO.Domain.Interfaces.IServices;
using Garrevan.PO.Domain.Services;
using Garrevan.PO.Infra.Data.Context;
using Garrevan.PO.Infra.Data.Repositories;
using SimpleInjector;
using SimpleInjector.Integration.Web.Mvc;
using System.Reflection;
using System.Web.Mvc;

namespace IoC
{
    /// <summary>
    /// Holds only static methods and keeps no state of its own; everything lives in the container
    /// passed in. MVC's DependencyResolver is process-wide, so if several containers are
    /// configured, MVC uses the one from the most recent call.
    /// </summary>
    public class Bootstraper
    {
        /// <summary>
        /// Scoped setup: one instance of each component per active scope. Lifestyle.Scoped needs
        /// container.Options.DefaultScopedLifestyle to be set before this call, because Simple
        /// Injector throws on a scoped registration otherwise. Under a per-web-request scope this
        /// gives one context and one of each repository and service per HTTP request. Scoped
        /// instances that implement IDisposable are disposed by Simple Injector when their scope
        /// ends.
        /// </summary>
        public static void Register(Container container)
        {
            //Bootstrapper da camada Infra.Data
            container.Register<PortalOperacoesContext>(() => new PortalOperacoesContext(), Lifestyle.Scoped);
            // Open generic mapping: a constructor that asks for any closed IRepositoryBase<T>
            // receives a RepositoryBase<T> built for that T, for example IRepositoryBase<X>
            // becomes RepositoryBase<X>, so the base repository needs no per-entity line. The
            // context registered just above is built through its lambda, so the container does not
            // choose its constructor; the lambda runs once per scope.
            container.Register(typeof(IRepositoryBase<>), typeof(RepositoryBase<>), Lifestyle.Scoped);
            // Each named repository interface maps to exactly one concrete class. Registering the
            // same interface a second time throws, unless the container's options allow overriding
            // registrations.
            container.Register<IUsuarioRepository, UsuarioRepository>(Lifestyle.Scoped);
            container.Register<IPerfilRepository, PerfilRepository>(Lifestyle.Scoped);
            container.Register<IPostRepository, PostRepository>(Lifestyle.Scoped);
            container.Register<INivelCompartilhamentoRepository, NivelCompartilhamentoRepository>(Lifestyle.Scoped);
            container.Register<IParametroRepository, ParametroRepository>(Lifestyle.Scoped);
            container.Register<IAreaRepository, AreaRepository>(Lifestyle.Scoped);
            // Within one scope, every component here that takes PortalOperacoesContext in its
            // constructor gets the same instance. The repositories of one request therefore share
            // a context, while separate requests get separate ones.
            container.Register<IPostNivelCompartUsuarioRepository, PostNivelCompartUsuarioRepository>(Lifestyle.Scoped);
            container.Register<IPostComentarioRepository, PostComentarioRepository>(Lifestyle.Scoped);
            container.Register<ITemplateCategoriaRepository, TemplateCategoriaRepository>(Lifestyle.Scoped);
            container.Register<ITemplateDocumentoRepository, TemplateDocumentoRepository>(Lifestyle.Scoped);
            container.Register<IQuestionarioEstrategistaRepository, QuestionarioEstrategistaRepository>(Lifestyle.Scoped);
            container.Register<IQuestionarioEstrategistaStatusRepository, QuestionarioEstrategistaStatusRepository>(Lifestyle.Scoped);
            container.Register<IQuestionarioEstrategistaReportQuinzenalRepository, QuestionarioEstrategistaReportQuinzenalRepository>(Lifestyle.Scoped);          
            container.Register<IQuestionarioRiscoRepository, QuestionarioRiscoRepository>(Lifestyle.Scoped);
            container.Register<ICarteiraRepository, CarteiraRepository>(Lifestyle.Scoped);
            container.Register<IAssuntoRepository, AssuntoRepository>(Lifestyle.Scoped);
            container.Register<IQuestionarioEtapaRepository, QuestionarioEtapaRepository>(Lifestyle.Scoped);
            container.Register<IQuestionarioDocumentosRepository, QuestionarioDocumentosRepository>(Lifestyle.Scoped);
            // The order of these lines does not matter. Simple Injector resolves lazily, so a
            // registration may depend on a type registered further down, as long as all of them
            // are in place before Verify runs.
            container.Register<IProjetoRepository, ProjetoRepository>(Lifestyle.Scoped);
            container.Register<IProjetoComentarioRepository, ProjetoComentarioRepository>(Lifestyle.Scoped);
            container.Register<IProjetoHorasTrabalhadasRepository, ProjetoHorasTrabalhadasRepository>(Lifestyle.Scoped);
            container.Register<IProjetoRiscoRepository, ProjetoRiscoRepository>(Lifestyle.Scoped);
            container.Register<IProjetoStatusRepository, ProjetoStatusRepository>(Lifestyle.Scoped);
            container.Register<IIntegrantesProjetoRepository, IntegrantesProjetoRepository>(Lifestyle.Scoped);
            // RegisterSingleton keeps its own copy of this list, so a type added here must also be
            // added there. If a registered component depends on a type that one setup lacks,
            // Verify throws only under that setup.
            container.Register<IProjetoDocumentoRepository, ProjetoDocumentoRepository>(Lifestyle.Scoped);
            //Bootstrapper da camada Domain
            container.Register(typeof(IServiceBase<>), typeof(ServiceBase<>), Lifestyle.Scoped);
            // Per-entity domain services. The open IServiceBase<> mapping just above covers any
            // closed IServiceBase<T> that a constructor asks for, in the same way as
            // IRepositoryBase<>.
            container.Register<IUsuarioService, UsuarioService>(Lifestyle.Scoped);
            container.Register<IPerfilService, PerfilService>(Lifestyle.Scoped);
            container.Register<IPostService, PostService>(Lifestyle.Scoped);
            container.Register<INivelCompartilhamentoService, NivelCompartilhamentoService>(Lifestyle.Scoped);
            container.Register<IParametroService, ParametroService>(Lifestyle.Scoped);
            container.Register<IAreaService, AreaService>(Lifestyle.Scoped);
            // Here the interface and the class do not share a name stem:
            // IPostNivelCompartUsuarioService is served by PostNivelCompartilhamentoService, in
            // both setups. A search by the interface's stem will not find the class.
            container.Register<IPostNivelCompartUsuarioService, PostNivelCompartilhamentoService>(Lifestyle.Scoped);
            container.Register<IPostComentarioService, PostComentarioService>(Lifestyle.Scoped);
            container.Register<ITemplateCategoriaService, TemplateCategoriaService>(Lifestyle.Scoped);
            container.Register<ITemplateDocumentoService, TemplateDocumentoService>(Lifestyle.Scoped);
            container.Register<IQuestionarioEstrategistaService, QuestionarioEstrategistaService>(Lifestyle.Scoped);
            container.Register<IQuestionarioEstrategistaStatusService, QuestionarioEstrategistaStatusService>(Lifestyle.Scoped);
            container.Register<IQuestionarioEstrategistaReportQuinzenalService, QuestionarioEstrategistaReportQuinzenalService>(Lifestyle.Scoped);           
            container.Register<IQuestionarioRiscoService, QuestionarioRiscoService>(Lifestyle.Scoped);
            container.Register<ICarteiraService, CarteiraService>(Lifestyle.Scoped);
            container.Register<IAssuntoService, AssuntoService>(Lifestyle.Scoped);
            container.Register<IQuestionarioEtapaService, QuestionarioEtapaService>(Lifestyle.Scoped);
            container.Register<IQuestionarioDocumentosService, QuestionarioDocumentosService>(Lifestyle.Scoped);
            container.Register<IProjetoService, ProjetoService>(Lifestyle.Scoped);
            container.Register<IProjetoComentarioService, ProjetoComentarioService>(Lifestyle.Scoped);
            container.Register<IProjetoHorasTrabalhadasService, ProjetoHorasTrabalhadasService>(Lifestyle.Scoped);
            container.Register<IProjetoRiscoService, ProjetoRiscoService>(Lifestyle.Scoped);
            container.Register<IProjetoStatusService, ProjetoStatusService>(Lifestyle.Scoped);
            container.Register<IIntegrantesProjetoService, IntegrantesProjetoService>(Lifestyle.Scoped);
            // Services are scoped like the repositories, so a service built in a scope works with
            // that scope's repositories and context. Mixing lifestyles, such as a singleton
            // service over scoped repositories, is a lifestyle mismatch that Simple Injector's
            // diagnostics report.
            container.Register<IProjetoDocumentoService, ProjetoDocumentoService>(Lifestyle.Scoped);
            //Bootstrapper da camada ApplicationServices
            container.Register<IUsuarioAppService, UsuarioAppService>(Lifestyle.Scoped);
            // No open generic base is registered for application services. Any application service
            // that a controller takes therefore needs its own line in this block, or Verify throws
            // when it builds that controller.
            container.Register<IPerfilAppService, PerfilAppService>(Lifestyle.Scoped);
            container.Register<IPostAppService, PostAppService>(Lifestyle.Scoped);
            container.Register<INivelCompartilhamentoAppService, NivelCompartilhamentoAppService>(Lifestyle.Scoped);
            container.Register<IParametroAppService , ParametroAppService>(Lifestyle.Scoped);
            container.Register<IAreaAppService, AreaAppService>(Lifestyle.Scoped);
            container.Register<IPostNivelCompartUsuarioAppService, PostNivelCompartUsuarioAppService>(Lifestyle.Scoped);
            container.Register<IPostComentarioAppService, PostComentarioAppService>(Lifestyle.Scoped);
            container.Register<ITemplateCategoriaAppService, TemplateCategoriaAppService>(Lifestyle.Scoped);
            container.Register<ITemplateDocumentoAppService, TemplateDocumentoAppService>(Lifestyle.Scoped);
            container.Register<IQuestionarioEstrategistaAppService, QuestionarioEstrategistaAppService>(Lifestyle.Scoped);
            container.Register<IQuestionarioEstrategistaStatusAppService, QuestionarioEstrategistaStatusAppService>(Lifestyle.Scoped);
            container.Register<IQuestionarioEstrategistaReportQuinzenalAppService, QuestionarioEstrategistaReportQuinzenalAppService>(Lifestyle.Scoped);         
            container.Register<IQuestionarioRiscoAppService, QuestionarioRiscoAppService>(Lifestyle.Scoped);
            container.Register<ICarteiraAppService, CarteiraAppService>(Lifestyle.Scoped);
            container.Register<IAssuntoAppService, AssuntoAppService>(Lifestyle.Scoped);
            container.Register<IQuestionarioEtapaAppService, QuestionarioEtapaAppService>(Lifestyle.Scoped);
            container.Register<IQuestionarioDocumentosAppService, QuestionarioDocumentosAppService>(Lifestyle.Scoped);
            container.Register<IProjetoAppService, ProjetoAppService>(Lifestyle.Scoped);
            container.Register<IProjetoComentarioAppService, ProjetoComentarioAppService>(Lifestyle.Scoped);
            container.Register<IProjetoHorasTrabalhadasAppService, ProjetoHorasTrabalhadasAppService>(Lifestyle.Scoped);
            container.Register<IProjetoRiscoAppService, ProjetoRiscoAppService>(Lifestyle.Scoped);
            container.Register<IProjetoStatusAppService, ProjetoStatusAppService>(Lifestyle.Scoped);
            container.Register<IIntegrantesProjetoAppService, IntegrantesProjetoAppService>(Lifestyle.Scoped);
            // After this block, RegisterMvcControllers registers the controllers found in the
            // assembly that holds this class, which is what Assembly.GetExecutingAssembly returns.
            // It gives them the container's default lifestyle, transient unless options say
            // otherwise. Verify then builds every registration once and throws if any constructor
            // dependency cannot be resolved. It runs before SetResolver so that MVC only receives
            // a container that has passed this check. After Verify the container is locked against
            // further registrations.
            container.Register<IProjetoDocumentoAppService, ProjetoDocumentoAppService>(Lifestyle.Scoped);
            //Bootstrapper da camada MVC
            container.RegisterMvcControllers(Assembly.GetExecutingAssembly());

            //Para previnir erros
            container.Verify();

            //Substitui o Resolver do ASP.NET MVC por uma instância do Simple Injector
            DependencyResolver.SetResolver(new SimpleInjectorDependencyResolver(container));
        }

        /// <summary>
        /// Alternative setup in which every component is created once and shared by all requests
        /// and threads for the life of the container. That includes the single
        /// PortalOperacoesContext, so every repository that takes it shares that one instance.
        /// </summary>
        public static void RegisterSingleton(Container container)
        {
            //Bootstrapper da camada Infra.Data
            container.RegisterSingleton<PortalOperacoesContext>(() => new PortalOperacoesContext());
            // This is the singleton form of the open generic mapping: one RepositoryBase<T> per
            // closed T for the container's lifetime. For example, IRepositoryBase<X> is built the
            // first time it is needed and reused after that.
            container.RegisterSingleton(typeof(IRepositoryBase<>), typeof(RepositoryBase<>));
            // Each repository keeps the context from the line above for as long as the container
            // lives. That context is not recreated between requests; it lasts until the container
            // itself is disposed.
            container.RegisterSingleton<IUsuarioRepository, UsuarioRepository>();
            container.RegisterSingleton<IPerfilRepository, PerfilRepository>();
            container.RegisterSingleton<IPostRepository, PostRepository>();
            container.RegisterSingleton<INivelCompartilhamentoRepository, NivelCompartilhamentoRepository>();
            container.RegisterSingleton<IParametroRepository, ParametroRepository>();
            container.RegisterSingleton<IAreaRepository, AreaRepository>();
            container.RegisterSingleton<IPostNivelCompartUsuarioRepository, PostNivelCompartUsuarioRepository>();
            container.RegisterSingleton<IPostComentarioRepository, PostComentarioRepository>();
            container.RegisterSingleton<ITemplateCategoriaRepository, TemplateCategoriaRepository>();
            container.RegisterSingleton<ITemplateDocumentoRepository, TemplateDocumentoRepository>();
            container.RegisterSingleton<IQuestionarioEstrategistaRepository, QuestionarioEstrategistaRepository>();
            container.RegisterSingleton<IQuestionarioEstrategistaStatusRepository, QuestionarioEstrategistaStatusRepository>();
            container.RegisterSingleton<IQuestionarioEstrategistaReportQuinzenalRepository, QuestionarioEstrategistaReportQuinzenalRepository>();           
            container.RegisterSingleton<IQuestionarioRiscoRepository, QuestionarioRiscoRepository>();
            container.RegisterSingleton<ICarteiraRepository, CarteiraRepository>();
            container.RegisterSingleton<IAssuntoRepository, AssuntoRepository>();
            container.RegisterSingleton<IQuestionarioEtapaRepository, QuestionarioEtapaRepository>();
            container.RegisterSingleton<IQuestionarioDocumentosRepository, QuestionarioDocumentosRepository>();
            // Order is free here as well. Verify at the end of this method creates each singleton
            // once, so construction cost and any constructor failure surface at startup rather
            // than on the first request.
            container.RegisterSingleton<IProjetoRepository, ProjetoRepository>();
            container.RegisterSingleton<IProjetoComentarioRepository, ProjetoComentarioRepository>();
            container.RegisterSingleton<IProjetoHorasTrabalhadasRepository, ProjetoHorasTrabalhadasRepository>();
            container.RegisterSingleton<IProjetoRiscoRepository, ProjetoRiscoRepository>();
            container.RegisterSingleton<IProjetoStatusRepository, ProjetoStatusRepository>();
            container.RegisterSingleton<IIntegrantesProjetoRepository, IntegrantesProjetoRepository>();
            container.RegisterSingleton<IProjetoDocumentoRepository, ProjetoDocumentoRepository>();
            //Bootstrapper da camada Domain
            container.RegisterSingleton(typeof(IServiceBase<>), typeof(ServiceBase<>));
            // No lifestyle mismatch arises in this method because every dependency is also a
            // singleton. Making any one of these scoped or transient would be flagged by
            // diagnostics, since a singleton would hold it beyond its intended life.
            container.RegisterSingleton<IUsuarioService, UsuarioService>();
            container.RegisterSingleton<IPerfilService, PerfilService>();
            container.RegisterSingleton<IPostService, PostService>();
            container.RegisterSingleton<INivelCompartilhamentoService, NivelCompartilhamentoService>();
            container.RegisterSingleton<IParametroService, ParametroService>();
            container.RegisterSingleton<IAreaService, AreaService>();
            container.RegisterSingleton<IPostNivelCompartUsuarioService, PostNivelCompartilhamentoService>();
            container.RegisterSingleton<IPostComentarioService, PostComentarioService>();
            container.RegisterSingleton<ITemplateCategoriaService, TemplateCategoriaService>();
            container.RegisterSingleton<ITemplateDocumentoService, TemplateDocumentoService>();
            container.RegisterSingleton<IQuestionarioEstrategistaService, QuestionarioEstrategistaService>();
            container.RegisterSingleton<IQuestionarioEstrategistaStatusService, QuestionarioEstrategistaStatusService>();
            container.RegisterSingleton<IQuestionarioEstrategistaReportQuinzenalService, QuestionarioEstrategistaReportQuinzenalService>();
            container.RegisterSingleton<IQuestionarioRiscoService, QuestionarioRiscoService>();
            container.RegisterSingleton<ICarteiraService, CarteiraService>();
            container.RegisterSingleton<IAssuntoService, AssuntoService>();
            container.RegisterSingleton<IQuestionarioEtapaService, QuestionarioEtapaService>();
            container.RegisterSingleton<IQuestionarioDocumentosService, QuestionarioDocumentosService>();
            container.RegisterSingleton<IProjetoService, ProjetoService>();
            container.RegisterSingleton<IProjetoComentarioService, ProjetoComentarioService>();
            container.RegisterSingleton<IProjetoHorasTrabalhadasService, ProjetoHorasTrabalhadasService>();
            container.RegisterSingleton<IProjetoRiscoService, ProjetoRiscoService>();
            container.RegisterSingleton<IProjetoStatusService, ProjetoStatusService>();
            container.RegisterSingleton<IIntegrantesProjetoService, IntegrantesProjetoService>();
            container.RegisterSingleton<IProjetoDocumentoService, ProjetoDocumentoService>();
            //Bootstrapper da camada ApplicationServices
            container.RegisterSingleton<IUsuarioAppService, UsuarioAppService>();
            // The controllers registered at the end are still built per resolve under the default
            // transient lifestyle. Each new controller receives these same shared application
            // service instances.
            container.RegisterSingleton<IPerfilAppService, PerfilAppService>();
            container.RegisterSingleton<IPostAppService, PostAppService>();
            container.RegisterSingleton<INivelCompartilhamentoAppService, NivelCompartilhamentoAppService>();
            container.RegisterSingleton<IParametroAppService, ParametroAppService>();
            container.RegisterSingleton<IAreaAppService, AreaAppService>();
            container.RegisterSingleton<IPostNivelCompartUsuarioAppService, PostNivelCompartUsuarioAppService>();
            container.RegisterSingleton<IPostComentarioAppService, PostComentarioAppService>();
            container.RegisterSingleton<ITemplateCategoriaAppService, TemplateCategoriaAppService>();
            container.RegisterSingleton<ITemplateDocumentoAppService, TemplateDocumentoAppService>();
            container.RegisterSingleton<IQuestionarioEstrategistaAppService, QuestionarioEstrategistaAppService>();
            container.RegisterSingleton<IQuestionarioEstrategistaStatusAppService, QuestionarioEstrategistaStatusAppService>();
            container.RegisterSingleton<IQuestionarioEstrategistaReportQuinzenalAppService, QuestionarioEstrategistaReportQuinzenalAppService>();
            container.RegisterSingleton<IQuestionarioRiscoAppService, QuestionarioRiscoAppService>();
            container.RegisterSingleton<ICarteiraAppService, CarteiraAppService>();
            container.RegisterSingleton<IAssuntoAppService, AssuntoAppService>();
            container.RegisterSingleton<IQuestionarioEtapaAppService, QuestionarioEtapaAppService>();
            container.RegisterSingleton<IQuestionarioDocumentosAppService, QuestionarioDocumentosAppService>();
            container.RegisterSingleton<IProjetoAppService, ProjetoAppService>();
            container.RegisterSingleton<IProjetoComentarioAppService, ProjetoComentarioAppService>();
            container.RegisterSingleton<IProjetoHorasTrabalhadasAppService, ProjetoHorasTrabalhadasAppService>();
            container.RegisterSingleton<IProjetoRiscoAppService, ProjetoRiscoAppService>();
            container.RegisterSingleton<IProjetoStatusAppService, ProjetoStatusAppService>();
            container.RegisterSingleton<IIntegrantesProjetoAppService, IntegrantesProjetoAppService>();
            // The closing steps are the same as in Register: controllers from this class's
            // assembly only, then Verify, then the process-wide resolver swap. Calling this method
            // after Register on the same container throws, because Verify has already locked it.
            container.RegisterSingleton<IProjetoDocumentoAppService, ProjetoDocumentoAppService>();
            //Bootstrapper da camada MVC
            container.RegisterMvcControllers(Assembly.GetExecutingAssembly());

            //Para previnir erros
            container.Verify();

            //Substitui o Resolver do ASP.NET MVC por uma instância do Simple Injector
            DependencyResolver.SetResolver(new SimpleInjectorDependencyResolver(container));
        }
    }
}
