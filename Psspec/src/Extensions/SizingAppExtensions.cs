using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using System.Linq;

namespace Psspec.Extensions
{
    public static partial class SizingAppExtensions
    {
        /// <summary>
        /// <see langword="true"/>, если запись имеет несохранённые изменения
        /// </summary>
        public static bool HasChanges(this PSSpecObject obj)
        {
            // Types other than Project, Step and Load are treated as having no changes.
            return obj switch
            {
                Project => ((Project)obj).HasChanges(),
                Step => ((Step)obj).HasChanges(),
                Load => ((Load)obj).HasChanges(),
                _ => false,
            };
        }

        /// <summary>
        /// Проверяет, является ли экземпляр <see cref="Step">шагом расчета</see>
        /// своего проекта.
        /// </summary>
        /// <param name="step">шаг расчета</param>
        public static bool IsInProject(this Step step)
            => step != null
            ? step.Project != null && step.Project.Contains(step)
            : false;

        /// <summary>
        /// Проверяет, является ли экземпляр <see cref="Load">напроворота</see>
        /// частью своего проекта.
        /// </summary>
        /// <param name="load">напроворот</param>
        public static bool IsInProject(this Load load)
            => load != null
            ? load.Project != null && load.Project.Contains(load)
            : false;

        /// <summary>
        /// Проверяет, принадлежит ли данный обьект спецификации одному из доступных проектов
        /// </summary>
        /// <param name="obj">обьект спецификации</param>
        public static bool IsProjectsMember(this PSSpecObject obj)
            => obj switch
            {
                Project => ((Project)obj).IsProjectsMember(),
                Step => ((Step)obj).IsProjectsMember(),
                Load => ((Load)obj).IsProjectsMember(),
                _ => false,
            };

        /// <summary>
        /// Проверяет, является ли дынный экземпляр <see cref="Project">Проектом</see>
        /// из списка доступных проектов.
        /// </summary>
        /// <param name="project">Проект</param>
        public static bool IsProjectsMember(this Project project)
            => App.PM.Projects.Contains(project);

        /// <summary>
        /// Проверяет, является ли переданная на вход <see cref="Step">шаг расчета</see>
        /// участником какого-либо из доступных проектов.
        /// </summary>
        /// <param name="step">Шаг расчета</param>
        public static bool IsProjectsMember(this Step step)
            => step.Project != null
            ? App.PM.Projects.Contains(step.Project)
            : false;

        /// <summary>
        /// Проверяет, является ли переданный на вход <see cref="Load">напроворот</see>
        /// участником какого-либо из доступных проектов.
        /// </summary>
        /// <param name="load">напроворот</param>
        public static bool IsProjectsMember(this Load load)
            => load.Project != null
            ? App.PM.Projects.Contains(load.Project)
            : false;

        /// <summary>
        /// Проверяет, является ли дынный обьект спецификации участником
        /// хранилища <see cref="Vault"/>, всех доступных проектов
        /// </summary>
        /// <param name="obj">обьект спецификации</param>
        public static bool IsVaultMember(this PSSpecObject obj) 
            => obj is Load load && load.IsVaultMember();

        /// <summary>
        /// Проверяет, является ли данный <see cref="Load">напроворот</see>
        /// участником <see cref="Vault">общего хранилища</see> любого из доступных проектов
        /// </summary>
        /// <param name="load">напроворот</param>
        public static bool IsVaultMember(this Load load)
            => App.PM.Vault.Contains(load);

        /// <summary>
        /// Set Name property value like a default value.
        /// </summary>
        /// <param name="obj"></param>
        public static void SetDefaultName(this PSSpecObject obj)
            => obj.Name = App.PM.DefaultNames[obj.GetType()];
    }
}
