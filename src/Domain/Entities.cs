/*
 * Declares the 25 entity classes that close the generic repository and service interfaces and the
 * generic base classes, so each type here ties one repository, one domain service and one
 * application service together.
 */
namespace Garrevan.PO.Domain.Entities
{
    /// <summary>
    /// Used in the tests as the example for resolving the generic base types directly.
    /// </summary>
    public class Usuario { }
    public class Perfil { }
    public class Post { }
    public class NivelCompartilhamento { }
    public class Parametro { }
    public class Area { }
    public class PostNivelCompartUsuario { }
    public class PostComentario { }
    public class TemplateCategoria { }
    public class TemplateDocumento { }
    public class QuestionarioEstrategista { }
    public class QuestionarioEstrategistaStatus { }
    public class QuestionarioEstrategistaReportQuinzenal { }
    public class QuestionarioRisco { }
    public class Carteira { }
    public class Assunto { }
    public class QuestionarioEtapa { }
    public class QuestionarioDocumentos { }
    public class Projeto { }
    public class ProjetoComentario { }
    public class ProjetoHorasTrabalhadas { }
    public class ProjetoRisco { }
    public class ProjetoStatus { }
    public class IntegrantesProjeto { }
    public class ProjetoDocumento { }
}
