/*
 * Holds the app's fixed meditations in one static list shared process-wide; MeditationDetails
 * finds entries in it by title, so a repeated title would leave every later entry with that title
 * unreachable there.
 */
using System.Collections.Generic;
using com.weldetix.meditationssourire.Entities;

namespace com.weldetix.meditationssourire
{
    public static class Utils
    {
        /// <summary>
        /// The list is mutable and static, so changes here affect every later lookup for the life
        /// of the process.
        /// </summary>
        public static List<Meditation> Items = new List<Meditation>
        {
            new() { titre = "La bulle de savon", description = "Souffler pour se calmer.", categ = Categ.Enfant },
            new() { titre = "Le petit nuage", description = "S'endormir sur un nuage.", categ = Categ.Enfant },
            new() { titre = "Le scan corporel", description = "Détendre tout le corps.", categ = Categ.Adulte },
            new() { titre = "Le jardin secret", description = "Un conte pour rêver.", categ = Categ.Conte },
            new() { titre = "Om shanti", description = "Un mantra apaisant.", categ = Categ.Chant }
        };
    }
}
