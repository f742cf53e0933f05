/*
 * Declares the Entity Framework context that every repository receives through its constructor.
 */
using System.Data.Entity;

namespace Garrevan.PO.Infra.Data.Context
{
    public class PortalOperacoesContext : DbContext { }
}
